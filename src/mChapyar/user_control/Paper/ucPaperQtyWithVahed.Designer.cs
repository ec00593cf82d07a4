namespace mChapyar.user_control.Paper
{
    partial class ucPaperQtyWithVahed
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtPaperQty = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxPaperVahed = new mChapyar.user_control.ucSelectItem();
            this.lblCaption = new System.Windows.Forms.Label();
            this.BtnLock = new Telerik.WinControls.UI.RadButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLock)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.txtPaperQty, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmxPaperVahed, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCaption, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.BtnLock, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(303, 27);
            this.tableLayoutPanel1.TabIndex = 19;
            // 
            // txtPaperQty
            // 
            this.txtPaperQty.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPaperQty.ALLOW_NEGATIVE = false;
            this.txtPaperQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPaperQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaperQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPaperQty.Location = new System.Drawing.Point(113, 3);
            this.txtPaperQty.MaxScaleDigits = 4;
            this.txtPaperQty.MONEY = false;
            this.txtPaperQty.Multiline = true;
            this.txtPaperQty.Name = "txtPaperQty";
            this.txtPaperQty.NUMERIC = true;
            this.txtPaperQty.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPaperQty.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPaperQty.SELECT_ALL_ON_FOCUS = true;
            this.txtPaperQty.Size = new System.Drawing.Size(87, 21);
            this.txtPaperQty.TabIndex = 20;
            this.txtPaperQty.Text = "0";
            this.txtPaperQty.TextChanged += new System.EventHandler(this.txtPaperQty_TextChanged);
            // 
            // cmxPaperVahed
            // 
            this.cmxPaperVahed.Caption = "";
            this.cmxPaperVahed.CaptionWidth = 50;
            this.cmxPaperVahed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxPaperVahed.HelperValue1 = null;
            this.cmxPaperVahed.HelperValue2 = null;
            this.cmxPaperVahed.ListType = mChapyar.user_control.ItemListType.Vahed_By_Paper;
            this.cmxPaperVahed.Location = new System.Drawing.Point(43, 3);
            this.cmxPaperVahed.Name = "cmxPaperVahed";
            this.cmxPaperVahed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPaperVahed.SelectedIndex = -1;
            this.cmxPaperVahed.SelectedInt = -1;
            this.cmxPaperVahed.SelectedValue = null;
            this.cmxPaperVahed.ShowSearchButton = false;
            this.cmxPaperVahed.Size = new System.Drawing.Size(64, 21);
            this.cmxPaperVahed.TabIndex = 21;
            this.cmxPaperVahed.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxPaperVahed_SelectedIndexChanged);
            // 
            // lblCaption
            // 
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCaption.Location = new System.Drawing.Point(206, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(94, 27);
            this.lblCaption.TabIndex = 19;
            this.lblCaption.Text = "تعداد کاغذ مورد نیاز:";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnLock
            // 
            this.BtnLock.Image = global::mChapyar.Properties.Resources.lock_open_20x20_1;
            this.BtnLock.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnLock.Location = new System.Drawing.Point(3, 3);
            this.BtnLock.Name = "BtnLock";
            this.BtnLock.Size = new System.Drawing.Size(34, 21);
            this.BtnLock.TabIndex = 22;
            this.BtnLock.Tag = "Close";
            this.toolTip1.SetToolTip(this.BtnLock, "تعداد به واحد قفل شده است");
            this.BtnLock.Click += new System.EventHandler(this.BtnLock_Click);
            // 
            // ucPaperQtyWithVahed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucPaperQtyWithVahed";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(303, 27);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLock)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPaperQty;
        private mChapyar.user_control.ucSelectItem cmxPaperVahed;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadButton BtnLock;
    }
}
