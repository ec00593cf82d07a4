using System.Collections.Generic;

/*
 * انتخاب کالا
 */
namespace mChapyar.user_control
{
    partial class ucFrmOrder_OrderItem_KalaChoosing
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
            this.radLayoutControl1 = new Telerik.WinControls.UI.RadLayoutControl();
            this.btnCopyFromTxtOrderTitle = new Telerik.WinControls.UI.RadButton();
            this.txtItemNama = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.layoutControlItem1 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlLabelItem1 = new Telerik.WinControls.UI.LayoutControlLabelItem();
            this.cmxRasteInKala = new System.Windows.Forms.ComboBox();
            this.layoutControlItem2 = new Telerik.WinControls.UI.LayoutControlItem();
            this.cmxGroupsInKala = new System.Windows.Forms.ComboBox();
            this.layoutControlItem3 = new Telerik.WinControls.UI.LayoutControlItem();
            this.chxShowAll_kala = new Telerik.WinControls.UI.RadCheckBox();
            this.layoutControlItem4 = new Telerik.WinControls.UI.LayoutControlItem();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmxKala = new Telerik.WinControls.UI.RadDropDownList();
            this.btnAddKala = new Telerik.WinControls.UI.RadButton();
            this.layoutControlItem5 = new Telerik.WinControls.UI.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.radLayoutControl1)).BeginInit();
            this.radLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyFromTxtOrderTitle)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll_kala)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKala)).BeginInit();
            this.SuspendLayout();
            // 
            // radLayoutControl1
            // 
            this.radLayoutControl1.Controls.Add(this.tableLayoutPanel1);
            this.radLayoutControl1.Controls.Add(this.cmxRasteInKala);
            this.radLayoutControl1.Controls.Add(this.cmxGroupsInKala);
            this.radLayoutControl1.Controls.Add(this.chxShowAll_kala);
            this.radLayoutControl1.Controls.Add(this.tableLayoutPanel2);
            this.radLayoutControl1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.layoutControlItem1,
            this.layoutControlLabelItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.radLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.radLayoutControl1.Name = "radLayoutControl1";
            this.radLayoutControl1.Size = new System.Drawing.Size(671, 348);
            this.radLayoutControl1.TabIndex = 0;
            this.radLayoutControl1.Text = "radLayoutControl1";
            // 
            // btnCopyFromTxtOrderTitle
            // 
            this.btnCopyFromTxtOrderTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCopyFromTxtOrderTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyFromTxtOrderTitle.Image = global::mChapyar.Properties.Resources.paste1;
            this.btnCopyFromTxtOrderTitle.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopyFromTxtOrderTitle.Location = new System.Drawing.Point(3, 3);
            this.btnCopyFromTxtOrderTitle.Name = "btnCopyFromTxtOrderTitle";
            this.btnCopyFromTxtOrderTitle.Size = new System.Drawing.Size(39, 23);
            this.btnCopyFromTxtOrderTitle.TabIndex = 5;
            this.btnCopyFromTxtOrderTitle.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // txtItemNama
            // 
            this.txtItemNama.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtItemNama.ALLOW_NEGATIVE = true;
            this.txtItemNama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemNama.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemNama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtItemNama.Location = new System.Drawing.Point(48, 3);
            this.txtItemNama.MONEY = false;
            this.txtItemNama.Multiline = true;
            this.txtItemNama.Name = "txtItemNama";
            this.txtItemNama.NUMERIC = false;
            this.txtItemNama.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtItemNama.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemNama.SELECT_ALL_ON_FOCUS = true;
            this.txtItemNama.Size = new System.Drawing.Size(514, 23);
            this.txtItemNama.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Controls.Add(this.txtItemNama, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyFromTxtOrderTitle, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(565, 29);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AssociatedControl = this.tableLayoutPanel1;
            this.layoutControlItem1.Bounds = new System.Drawing.Rectangle(0, 0, 671, 35);
            this.layoutControlItem1.DrawText = true;
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(46, 35);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "عنوان آیتم:";
            this.layoutControlItem1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem1.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem1.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlLabelItem1
            // 
            this.layoutControlLabelItem1.Bounds = new System.Drawing.Rectangle(0, 96, 671, 252);
            this.layoutControlLabelItem1.DrawText = false;
            this.layoutControlLabelItem1.Name = "layoutControlLabelItem1";
            // 
            // cmxRasteInKala
            // 
            this.cmxRasteInKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRasteInKala.DisplayMember = "NAME";
            this.cmxRasteInKala.FormattingEnabled = true;
            this.cmxRasteInKala.Location = new System.Drawing.Point(376, 38);
            this.cmxRasteInKala.Name = "cmxRasteInKala";
            this.cmxRasteInKala.Size = new System.Drawing.Size(192, 21);
            this.cmxRasteInKala.TabIndex = 5;
            this.cmxRasteInKala.ValueMember = "NUMERIC_INDEX";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AssociatedControl = this.cmxRasteInKala;
            this.layoutControlItem2.Bounds = new System.Drawing.Rectangle(373, 35, 298, 26);
            this.layoutControlItem2.DrawText = true;
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(46, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "رسته:";
            this.layoutControlItem2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem2.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem2.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            this.layoutControlItem2.TextWrap = false;
            // 
            // cmxGroupsInKala
            // 
            this.cmxGroupsInKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroupsInKala.DisplayMember = "name";
            this.cmxGroupsInKala.FormattingEnabled = true;
            this.cmxGroupsInKala.Location = new System.Drawing.Point(111, 38);
            this.cmxGroupsInKala.Name = "cmxGroupsInKala";
            this.cmxGroupsInKala.Size = new System.Drawing.Size(189, 21);
            this.cmxGroupsInKala.TabIndex = 7;
            this.cmxGroupsInKala.ValueMember = "id";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AssociatedControl = this.cmxGroupsInKala;
            this.layoutControlItem3.Bounds = new System.Drawing.Rectangle(108, 35, 265, 26);
            this.layoutControlItem3.DrawText = true;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "گروه:";
            this.layoutControlItem3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem3.TextFixedSize = 70;
            this.layoutControlItem3.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem3.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // chxShowAll_kala
            // 
            this.chxShowAll_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxShowAll_kala.AutoSize = false;
            this.chxShowAll_kala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowAll_kala.Location = new System.Drawing.Point(3, 38);
            this.chxShowAll_kala.Name = "chxShowAll_kala";
            this.chxShowAll_kala.Size = new System.Drawing.Size(102, 20);
            this.chxShowAll_kala.TabIndex = 8;
            this.chxShowAll_kala.Text = "مشاهده همه";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AssociatedControl = this.chxShowAll_kala;
            this.layoutControlItem4.Bounds = new System.Drawing.Rectangle(0, 35, 108, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "layoutControlItem4";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.Controls.Add(this.btnAddKala, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmxKala, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 64);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(565, 29);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // cmxKala
            // 
            this.cmxKala.AutoCompleteDisplayMember = "name";
            this.cmxKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxKala.AutoCompleteValueMember = "id";
            this.cmxKala.AutoSize = false;
            this.cmxKala.DisplayMember = "name";
            this.cmxKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxKala.Location = new System.Drawing.Point(48, 3);
            this.cmxKala.Name = "cmxKala";
            this.cmxKala.Size = new System.Drawing.Size(514, 23);
            this.cmxKala.TabIndex = 11;
            this.cmxKala.Text = "انتخاب کنید";
            this.cmxKala.ValueMember = "id";
            // 
            // btnAddKala
            // 
            this.btnAddKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddKala.Image = global::mChapyar.Properties.Resources.search1;
            this.btnAddKala.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddKala.Location = new System.Drawing.Point(3, 3);
            this.btnAddKala.Name = "btnAddKala";
            this.btnAddKala.Size = new System.Drawing.Size(39, 23);
            this.btnAddKala.TabIndex = 12;
            this.btnAddKala.Text = "...";
            this.btnAddKala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AssociatedControl = this.tableLayoutPanel2;
            this.layoutControlItem5.Bounds = new System.Drawing.Rectangle(0, 61, 671, 35);
            this.layoutControlItem5.DrawText = true;
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(46, 35);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "کالا:";
            this.layoutControlItem5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem5.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem5.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // ucFrmOrder_OrderItem_KalaChoosing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radLayoutControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucFrmOrder_OrderItem_KalaChoosing";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(671, 422);
            ((System.ComponentModel.ISupportInitialize)(this.radLayoutControl1)).EndInit();
            this.radLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyFromTxtOrderTitle)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll_kala)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmxKala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKala)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLayoutControl radLayoutControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtItemNama;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderTitle;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem1;
        private Telerik.WinControls.UI.LayoutControlLabelItem layoutControlLabelItem1;
        private System.Windows.Forms.ComboBox cmxRasteInKala;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.ComboBox cmxGroupsInKala;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem3;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll_kala;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Telerik.WinControls.UI.RadButton btnAddKala;
        private Telerik.WinControls.UI.RadDropDownList cmxKala;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem5;
    }
}
