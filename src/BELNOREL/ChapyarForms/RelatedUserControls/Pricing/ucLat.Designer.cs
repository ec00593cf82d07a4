namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    partial class ucLat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLat));
            this.txtLat = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnDetail = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.btnDetail)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLat
            // 
            this.txtLat.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtLat.ALLOW_NEGATIVE = false;
            this.txtLat.AllowedCharacter = "";
            this.txtLat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtLat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLat.ErrorMessage = null;
            this.txtLat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLat.IsRequired = false;
            this.txtLat.Location = new System.Drawing.Point(21, 0);
            this.txtLat.Margin = new System.Windows.Forms.Padding(0);
            this.txtLat.MaxScaleDigits = 4;
            this.txtLat.MONEY = false;
            this.txtLat.Name = "txtLat";
            this.txtLat.NUMERIC = true;
            this.txtLat.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtLat.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtLat.ReadOnly = true;
            this.txtLat.SELECT_ALL_ON_FOCUS = true;
            this.txtLat.Size = new System.Drawing.Size(44, 21);
            this.txtLat.TabIndex = 0;
            this.txtLat.Text = "0";
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDetail.AutoSize = true;
            this.btnDetail.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnDetail.Image")));
            this.btnDetail.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDetail.Location = new System.Drawing.Point(0, 1);
            this.btnDetail.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDetail.Size = new System.Drawing.Size(18, 18);
            this.btnDetail.TabIndex = 6;
            this.btnDetail.Text = "myRadButton1";
            this.btnDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.txtLat);
            this.flowLayoutPanel1.Controls.Add(this.btnDetail);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(65, 21);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ucLat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ucLat";
            this.Size = new System.Drawing.Size(65, 21);
            ((System.ComponentModel.ISupportInitialize)(this.btnDetail)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtLat;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnDetail;

    }
}
