namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    partial class UCAutomationGroupItem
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnRight = new Telerik.WinControls.UI.RadButton();
            this.btnLeft = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            this.pnl_top = new System.Windows.Forms.Panel();
            this.pxCategoryImage = new System.Windows.Forms.PictureBox();
            this.ucAutomationItem1 = new BELNOREL.ChapyarForms.RelatedUserControls.CardView.UCAutomationItem();
            ((System.ComponentModel.ISupportInitialize)(this.btnRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeft)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pxCategoryImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(65, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(147, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "گروه 1";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Location = new System.Drawing.Point(23, 3);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(36, 14);
            this.lblCount.TabIndex = 0;
            this.lblCount.Text = "99/99";
            this.lblCount.Visible = false;
            // 
            // btnRight
            // 
            this.btnRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.SetColumnSpan(this.btnRight, 2);
            this.btnRight.Image = global::BELNOREL.ChapyarForms.Properties.Resources.next1;
            this.btnRight.Location = new System.Drawing.Point(3, 123);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(23, 14);
            this.btnRight.TabIndex = 3;
            this.btnRight.Visible = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLeft.Image = global::BELNOREL.ChapyarForms.Properties.Resources.prev1;
            this.btnLeft.Location = new System.Drawing.Point(189, 123);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(23, 14);
            this.btnLeft.TabIndex = 2;
            this.btnLeft.Visible = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCount, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucAutomationItem1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnLeft, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnRight, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pxCategoryImage, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(215, 140);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.Red;
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 137);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.Size = new System.Drawing.Size(215, 3);
            this.pnl_bottom.TabIndex = 6;
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Red;
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.Size = new System.Drawing.Size(215, 3);
            this.pnl_top.TabIndex = 7;
            // 
            // pxCategoryImage
            // 
            this.pxCategoryImage.Image = global::BELNOREL.ChapyarForms.Properties.Resources.uncheckAll1;
            this.pxCategoryImage.Location = new System.Drawing.Point(3, 3);
            this.pxCategoryImage.Name = "pxCategoryImage";
            this.pxCategoryImage.Size = new System.Drawing.Size(14, 14);
            this.pxCategoryImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pxCategoryImage.TabIndex = 5;
            this.pxCategoryImage.TabStop = false;
            this.pxCategoryImage.Visible = false;
            // 
            // ucAutomationItem1
            // 
            this.ucAutomationItem1.AllowDrop = true;
            this.ucAutomationItem1.AutoSize = true;
            this.ucAutomationItem1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucAutomationItem1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutomationItem1, 3);
            this.ucAutomationItem1.DisableEvents = false;
            this.ucAutomationItem1.DontHidePictureBoxWhenNoImage = false;
            this.ucAutomationItem1.DragDirectionInTarget = ((BELNOREL.directions)(-1));
            this.ucAutomationItem1.ItemObject = null;
            this.ucAutomationItem1.ItemState = BELNOREL.ChapyarForms.RelatedUserControls.CardView.AutomationItem.ItemStateEnum.Normal;
            this.ucAutomationItem1.Location = new System.Drawing.Point(3, 23);
            this.ucAutomationItem1.Name = "ucAutomationItem1";
            this.ucAutomationItem1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ucAutomationItem1.Priority = 0;
            this.ucAutomationItem1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutomationItem1.Size = new System.Drawing.Size(209, 94);
            this.ucAutomationItem1.TabIndex = 4;
            this.ucAutomationItem1.Value = null;
            // 
            // UCAutomationGroupItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.pnl_top);
            this.Controls.Add(this.pnl_bottom);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCAutomationGroupItem";
            this.Size = new System.Drawing.Size(215, 140);
            ((System.ComponentModel.ISupportInitialize)(this.btnRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeft)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pxCategoryImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCount;
        private Telerik.WinControls.UI.RadButton btnRight;
        private Telerik.WinControls.UI.RadButton btnLeft;
        private UCAutomationItem ucAutomationItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnl_bottom;
        private System.Windows.Forms.Panel pnl_top;
        private System.Windows.Forms.PictureBox pxCategoryImage;
    }
}
