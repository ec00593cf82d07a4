namespace BELNOREL.ChapyarForms.FormHelper
{
    partial class ucFormOperations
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
            btnCancel = new Telerik.WinControls.UI.RadButton();
            btnSubmit = new Telerik.WinControls.UI.RadButton();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            btnEdit = new Telerik.WinControls.UI.RadButton();
            btnDelete = new Telerik.WinControls.UI.RadButton();
            btnAdd = new Telerik.WinControls.UI.RadButton();
            btnHelp = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            ((System.ComponentModel.ISupportInitialize)btnCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSubmit).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnAdd).BeginInit();
            SuspendLayout();
            // 
            // BtnCancel
            // 
            this.BtnCancel.AutoSize = true;
            btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnCancel.Image = BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnCancel.Location = new System.Drawing.Point(239, 3);
            btnCancel.MinimumSize = new System.Drawing.Size(0, 24);
            btnCancel.Name = "btnCancel";
            btnCancel.RootElement.MinSize = new System.Drawing.Size(0, 24);
            btnCancel.Size = new System.Drawing.Size(89, 24);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "انصراف (ESC)";
            btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnCancel.Click += btnCancel_Click;
            // 
            // BtnSubmit
            // 
            this.BtnSubmit.AutoSize = true;
            btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnSubmit.Image = BELNOREL.ChapyarForms.Properties.Resources.ok;
            btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnSubmit.Location = new System.Drawing.Point(608, 3);
            btnSubmit.MinimumSize = new System.Drawing.Size(0, 24);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.RootElement.MinSize = new System.Drawing.Size(0, 24);
            btnSubmit.Size = new System.Drawing.Size(89, 24);
            btnSubmit.TabIndex = 4;
            btnSubmit.Text = "تایید (F2)";
            btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnSubmit.Click += btnSubmit_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 7;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(btnEdit, 2, 0);
            tableLayoutPanel1.Controls.Add(btnDelete, 3, 0);
            tableLayoutPanel1.Controls.Add(btnAdd, 1, 0);
            tableLayoutPanel1.Controls.Add(btnCancel, 4, 0);
            tableLayoutPanel1.Controls.Add(btnSubmit, 0, 0);
            tableLayoutPanel1.Controls.Add(btnHelp, 6, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(700, 30);
            tableLayoutPanel1.TabIndex = 6;
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnEdit.Image = BELNOREL.ChapyarForms.Properties.Resources.edit4;
            btnEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnEdit.Location = new System.Drawing.Point(422, 3);
            btnEdit.MinimumSize = new System.Drawing.Size(0, 24);
            btnEdit.Name = "btnEdit";
            btnEdit.RootElement.MinSize = new System.Drawing.Size(0, 24);
            btnEdit.Size = new System.Drawing.Size(85, 24);
            btnEdit.TabIndex = 10003;
            btnEdit.Text = "ویرایش (F2)";
            btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnEdit.Visible = false;
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnDelete.Image = BELNOREL.ChapyarForms.Properties.Resources.delete;
            btnDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnDelete.Location = new System.Drawing.Point(334, 3);
            btnDelete.MinimumSize = new System.Drawing.Size(0, 24);
            btnDelete.Name = "btnDelete";
            btnDelete.RootElement.MinSize = new System.Drawing.Size(0, 24);
            btnDelete.Size = new System.Drawing.Size(82, 24);
            btnDelete.TabIndex = 10002;
            btnDelete.Text = "حذف (DEL)";
            btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnDelete.Visible = false;
            btnDelete.Click += btnDelete_Click;
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnAdd.Image = BELNOREL.ChapyarForms.Properties.Resources.add;
            btnAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnAdd.Location = new System.Drawing.Point(513, 3);
            btnAdd.MinimumSize = new System.Drawing.Size(0, 24);
            btnAdd.Name = "btnAdd";
            btnAdd.RootElement.MinSize = new System.Drawing.Size(0, 24);
            btnAdd.Size = new System.Drawing.Size(89, 24);
            btnAdd.TabIndex = 10001;
            btnAdd.Text = "افزودن (INS)";
            btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnAdd.Visible = false;
            btnAdd.Click += btnAdd_Click;
            // 
            // btnHelp
            // 
            btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btnHelp.BTNText = "آموزش این بخش";
            btnHelp.FormName = "";
            btnHelp.FormTypeName = "";
            btnHelp.Location = new System.Drawing.Point(3, 3);
            btnHelp.ManageHelpFileForm = null;
            btnHelp.Name = "btnHelp";
            btnHelp.RelatedForm = null;
            btnHelp.ShowTranslateButton = false;
            btnHelp.Size = new System.Drawing.Size(37, 24);
            btnHelp.TabIndex = 10000;
            btnHelp.TranslateForm = null;
            // 
            // ucFormOperations
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ucFormOperations";
            Size = new System.Drawing.Size(700, 30);
            Load += ucFormOperations_Load;
            ((System.ComponentModel.ISupportInitialize)btnCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSubmit).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnAdd).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private FormHelper.btnHelp btnHelp;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private Telerik.WinControls.UI.RadButton btnAdd;
    }
}
