namespace BELNOREL.UserControls
{
    partial class ucSelectKala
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRefName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chxShowAll = new Telerik.WinControls.UI.RadCheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmxKala = new BELNOREL.UserControls.ucSelectItem();
            this.cmxGroups = new BELNOREL.UserControls.ucSelectItem();
            this.cmxRaste = new BELNOREL.UserControls.ucSelectItem();
            this.lblStuffType = new System.Windows.Forms.Label();
            this.cmxStuffType = new BELNOREL.UserControls.ucSelectItem();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRefName
            // 
            this.lblRefName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblRefName.AutoSize = true;
            this.lblRefName.Location = new System.Drawing.Point(331, 51);
            this.lblRefName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblRefName.Name = "lblRefName";
            this.lblRefName.Size = new System.Drawing.Size(42, 13);
            this.lblRefName.TabIndex = 5;
            this.lblRefName.Text = "نام کالا:";
            this.lblRefName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(331, 28);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "رسته:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(194, 28);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "گروه:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chxShowAll
            // 
            this.chxShowAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxShowAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowAll.Location = new System.Drawing.Point(3, 25);
            this.chxShowAll.Name = "chxShowAll";
            this.chxShowAll.Size = new System.Drawing.Size(85, 17);
            this.chxShowAll.TabIndex = 4;
            this.chxShowAll.Text = "مشاهده همه";
            this.chxShowAll.TextWrap = true;
            this.chxShowAll.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxShowAll_ToggleStateChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cmxKala, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chxShowAll, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRefName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmxGroups, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmxRaste, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblStuffType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmxStuffType, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(376, 67);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cmxKala
            // 
            this.cmxKala.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxKala.AutoSize = true;
            this.cmxKala.Caption = "";
            this.cmxKala.CaptionWidth = 50;
            this.tableLayoutPanel1.SetColumnSpan(this.cmxKala, 3);
            this.cmxKala.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxKala.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxKala.HelperValue1 = null;
            this.cmxKala.HelperValue2 = null;
            this.cmxKala.ListType = BELNOREL.UserControls.ItemListType.Initiator;
            this.cmxKala.Location = new System.Drawing.Point(94, 46);
            this.cmxKala.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxKala.MinimumSize = new System.Drawing.Size(0, 20);
            this.cmxKala.MultiSelect = false;
            this.cmxKala.Name = "cmxKala";
            this.cmxKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxKala.SearchManageFormRestricted = false;
            this.cmxKala.ShowSearchButton = false;
            this.cmxKala.Size = new System.Drawing.Size(231, 20);
            this.cmxKala.TabIndex = 6;
            this.cmxKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxKala_SelectedIndexChanged);
            // 
            // cmxGroups
            // 
            this.cmxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroups.AutoSize = true;
            this.cmxGroups.Caption = "";
            this.cmxGroups.CaptionWidth = 50;
            this.cmxGroups.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxGroups.HelperValue1 = null;
            this.cmxGroups.HelperValue2 = null;
            this.cmxGroups.ListType = BELNOREL.UserControls.ItemListType.Groups_BasedOn_Raste;
            this.cmxGroups.Location = new System.Drawing.Point(94, 23);
            this.cmxGroups.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxGroups.MinimumSize = new System.Drawing.Size(0, 20);
            this.cmxGroups.MultiSelect = false;
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxGroups.SearchManageFormRestricted = false;
            this.cmxGroups.ShowSearchButton = false;
            this.cmxGroups.Size = new System.Drawing.Size(94, 20);
            this.cmxGroups.TabIndex = 3;
            this.cmxGroups.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxGroups_SelectedIndexChanged);
            // 
            // cmxRaste
            // 
            this.cmxRaste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRaste.AutoSize = true;
            this.cmxRaste.Caption = "";
            this.cmxRaste.CaptionWidth = 50;
            this.cmxRaste.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxRaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxRaste.HelperValue1 = null;
            this.cmxRaste.HelperValue2 = null;
            this.cmxRaste.ListType = BELNOREL.UserControls.ItemListType.Raste;
            this.cmxRaste.Location = new System.Drawing.Point(231, 23);
            this.cmxRaste.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxRaste.MinimumSize = new System.Drawing.Size(0, 20);
            this.cmxRaste.MultiSelect = false;
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxRaste.SearchManageFormRestricted = false;
            this.cmxRaste.ShowSearchButton = false;
            this.cmxRaste.Size = new System.Drawing.Size(94, 20);
            this.cmxRaste.TabIndex = 1;
            this.cmxRaste.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRaste_SelectedIndexChanged);
            // 
            // lblStuffType
            // 
            this.lblStuffType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStuffType.AutoSize = true;
            this.lblStuffType.Location = new System.Drawing.Point(331, 6);
            this.lblStuffType.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblStuffType.Name = "lblStuffType";
            this.lblStuffType.Size = new System.Drawing.Size(26, 13);
            this.lblStuffType.TabIndex = 0;
            this.lblStuffType.Text = "نوع:";
            this.lblStuffType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStuffType.Visible = false;
            // 
            // cmxStuffType
            // 
            this.cmxStuffType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStuffType.AutoSize = true;
            this.cmxStuffType.Caption = "";
            this.cmxStuffType.CaptionWidth = 50;
            this.tableLayoutPanel1.SetColumnSpan(this.cmxStuffType, 2);
            this.cmxStuffType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxStuffType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxStuffType.HelperValue1 = null;
            this.cmxStuffType.HelperValue2 = null;
            this.cmxStuffType.ListType = BELNOREL.UserControls.ItemListType.StuffType_KalaPaper;
            this.cmxStuffType.Location = new System.Drawing.Point(194, 1);
            this.cmxStuffType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxStuffType.MinimumSize = new System.Drawing.Size(0, 20);
            this.cmxStuffType.MultiSelect = false;
            this.cmxStuffType.Name = "cmxStuffType";
            this.cmxStuffType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxStuffType.SearchManageFormRestricted = false;
            this.cmxStuffType.ShowSearchButton = false;
            this.cmxStuffType.Size = new System.Drawing.Size(131, 20);
            this.cmxStuffType.TabIndex = 1;
            this.cmxStuffType.Visible = false;
            this.cmxStuffType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxStuffType_SelectedIndexChanged);
            // 
            // ucSelectKala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucSelectKala";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(376, 67);
            this.Load += new System.EventHandler(this.ucSelectKala_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ucSelectItem cmxKala;
        private System.Windows.Forms.Label lblRefName;
        private System.Windows.Forms.Label label2;
        private ucSelectItem cmxRaste;
        private System.Windows.Forms.Label label3;
        private ucSelectItem cmxGroups;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblStuffType;
        private ucSelectItem cmxStuffType;
    }
}
