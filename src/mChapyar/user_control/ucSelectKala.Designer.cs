namespace mChapyar.user_control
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
            this.cmxKala = new mChapyar.user_control.ucSelectItem();
            this.cmxGroups = new mChapyar.user_control.ucSelectItem();
            this.cmxRaste = new mChapyar.user_control.ucSelectItem();
            this.lblStuffType = new System.Windows.Forms.Label();
            this.cmxStuffType = new mChapyar.user_control.ucSelectItem();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRefName
            // 
            this.lblRefName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRefName.Location = new System.Drawing.Point(296, 51);
            this.lblRefName.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblRefName.Name = "lblRefName";
            this.lblRefName.Size = new System.Drawing.Size(50, 22);
            this.lblRefName.TabIndex = 5;
            this.lblRefName.Text = "نام کالا:";
            this.lblRefName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(296, 24);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "رسته:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(176, 24);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "گروه:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chxShowAll
            // 
            this.chxShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chxShowAll.AutoSize = false;
            this.chxShowAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowAll.Location = new System.Drawing.Point(0, 24);
            this.chxShowAll.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.chxShowAll.Name = "chxShowAll";
            this.chxShowAll.Size = new System.Drawing.Size(96, 21);
            this.chxShowAll.TabIndex = 4;
            this.chxShowAll.Text = "مشاهده همه";
            this.chxShowAll.TextWrap = true;
            this.chxShowAll.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxShowAll_ToggleStateChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(346, 73);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cmxKala
            // 
            this.cmxKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxKala.Caption = "";
            this.cmxKala.CaptionWidth = 50;
            this.tableLayoutPanel1.SetColumnSpan(this.cmxKala, 3);
            this.cmxKala.HelperValue1 = null;
            this.cmxKala.HelperValue2 = null;
            this.cmxKala.ListType = mChapyar.user_control.ItemListType.Initiator;
            this.cmxKala.Location = new System.Drawing.Point(96, 51);
            this.cmxKala.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cmxKala.Name = "cmxKala";
            this.cmxKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxKala.ShowSearchButton = false;
            this.cmxKala.Size = new System.Drawing.Size(200, 22);
            this.cmxKala.TabIndex = 6;
            this.cmxKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxKala_SelectedIndexChanged);
            // 
            // cmxGroups
            // 
            this.cmxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroups.Caption = "";
            this.cmxGroups.CaptionWidth = 50;
            this.cmxGroups.HelperValue1 = null;
            this.cmxGroups.HelperValue2 = null;
            this.cmxGroups.ListType = mChapyar.user_control.ItemListType.Groups_BasedOn_Raste;
            this.cmxGroups.Location = new System.Drawing.Point(96, 24);
            this.cmxGroups.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxGroups.ShowSearchButton = false;
            this.cmxGroups.Size = new System.Drawing.Size(80, 21);
            this.cmxGroups.TabIndex = 3;
            this.cmxGroups.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxGroups_SelectedIndexChanged);
            // 
            // cmxRaste
            // 
            this.cmxRaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRaste.Caption = "";
            this.cmxRaste.CaptionWidth = 50;
            this.cmxRaste.HelperValue1 = null;
            this.cmxRaste.HelperValue2 = null;
            this.cmxRaste.ListType = mChapyar.user_control.ItemListType.Raste;
            this.cmxRaste.Location = new System.Drawing.Point(216, 24);
            this.cmxRaste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxRaste.ShowSearchButton = false;
            this.cmxRaste.Size = new System.Drawing.Size(80, 21);
            this.cmxRaste.TabIndex = 1;
            this.cmxRaste.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRaste_SelectedIndexChanged);
            // 
            // lblStuffType
            // 
            this.lblStuffType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStuffType.Location = new System.Drawing.Point(296, 0);
            this.lblStuffType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblStuffType.Name = "lblStuffType";
            this.lblStuffType.Size = new System.Drawing.Size(50, 21);
            this.lblStuffType.TabIndex = 0;
            this.lblStuffType.Text = "نوع:";
            this.lblStuffType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStuffType.Visible = false;
            // 
            // cmxStuffType
            // 
            this.cmxStuffType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStuffType.Caption = "";
            this.cmxStuffType.CaptionWidth = 50;
            this.tableLayoutPanel1.SetColumnSpan(this.cmxStuffType, 2);
            this.cmxStuffType.HelperValue1 = null;
            this.cmxStuffType.HelperValue2 = null;
            this.cmxStuffType.ListType = mChapyar.user_control.ItemListType.StuffType_KalaPaper;
            this.cmxStuffType.Location = new System.Drawing.Point(176, 0);
            this.cmxStuffType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.cmxStuffType.Name = "cmxStuffType";
            this.cmxStuffType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxStuffType.ShowSearchButton = false;
            this.cmxStuffType.Size = new System.Drawing.Size(120, 21);
            this.cmxStuffType.TabIndex = 1;
            this.cmxStuffType.Visible = false;
            this.cmxStuffType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxStuffType_SelectedIndexChanged);
            // 
            // ucSelectKala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucSelectKala";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(346, 73);
            this.Load += new System.EventHandler(this.ucSelectKala_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblRefName;
        private mChapyar.user_control.ucSelectItem cmxKala;
        private System.Windows.Forms.Label label2;
        private mChapyar.user_control.ucSelectItem cmxRaste;
        private System.Windows.Forms.Label label3;
        private mChapyar.user_control.ucSelectItem cmxGroups;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblStuffType;
        private mChapyar.user_control.ucSelectItem cmxStuffType;
    }
}
