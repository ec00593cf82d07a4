/*
 * A Windows form that applies one entered identifier to a whole list of goods ids in a single
 * batch update. The caller must supply the ids through SetEditingGoods before the submit button is
 * clicked. The click then passes the list and the text box value to KalaBus, shows a message and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.Business.BusinessObject;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public class FrmBatchEditKala : MyRadForm
    {

        /// <summary>
        /// Set only by SetEditingGoods, so it stays null until that is called.
        /// </summary>
        List<int> goods;

        private MyGroupBox gpx;
        private MyTableLayoutPanel tblLayout;
        private MyLabel lblStuffId;
        private farsiTextBox txtStuffId;
        private MyRadButton btnSubmit;
        private MyLabel myLabel1;
        private System.ComponentModel.IContainer components = null;

        public FrmBatchEditKala()
        {
            InitializeComponent();
            SubscribeEvents();
        }

        /// <summary>
        /// Passing false does nothing, because handlers are only ever added here and never removed.
        /// </summary>
        private void SubscribeEvents(bool subscribe = true)
        {
            if (subscribe)
            {
                this.btnSubmit.Click += btnSubmit_Click;
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // A click before SetEditingGoods throws here, so no update is sent.
            if (goods == null) throw new ArgumentNullException("goods");

            using (var b = new KalaBus())
            {

                // The raw text is passed unchanged. The box allows digits only, up to 13
                // characters, and starts as "0".
                b.BatchUpdateOfficialStuffId(goods, txtStuffId.Text);

                tools.showMessageBox("پیام", "عملیات با موفقیت انجام شد.");

                // The form closes while still inside the using block, so KalaBus is disposed only
                // after Close returns.
                this.Close();
            }
        }
        public void SetEditingGoods(List<int> goods)
        {
            this.goods = goods;
        }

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
            this.gpx = new MyGroupBox();
            this.tblLayout = new MyTableLayoutPanel();
            this.lblStuffId = new MyLabel();
            this.txtStuffId = new farsiTextBox();
            this.btnSubmit = new MyRadButton();
            this.myLabel1 = new MyLabel();
            this.gpx.SuspendLayout();
            this.tblLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gpx
            // 
            this.gpx.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gpx.Controls.Add(this.tblLayout);
            this.gpx.Location = new Point(3, 5);
            this.gpx.Margin = new Padding(6);
            this.gpx.Name = "gpx";
            this.gpx.RightToLeft = RightToLeft.Yes;
            this.gpx.Size = new Size(464, 104);
            this.gpx.TabIndex = 0;
            this.gpx.TabStop = false;
            this.gpx.Text = "تغییر گروهی شناسه عمومی کالا";
            // 
            // tblLayout
            // 
            this.tblLayout.ColumnCount = 3;
            this.tblLayout.ColumnStyles.Add(new ColumnStyle());
            this.tblLayout.ColumnStyles.Add(new ColumnStyle());
            this.tblLayout.ColumnStyles.Add(new ColumnStyle());
            this.tblLayout.Controls.Add(this.lblStuffId, 0, 1);
            this.tblLayout.Controls.Add(this.txtStuffId, 1, 1);
            this.tblLayout.Controls.Add(this.btnSubmit, 2, 1);
            this.tblLayout.Controls.Add(this.myLabel1, 0, 0);
            this.tblLayout.Dock = DockStyle.Fill;
            this.tblLayout.Location = new Point(3, 18);
            this.tblLayout.Name = "tblLayout";
            this.tblLayout.RightToLeft = RightToLeft.Yes;
            this.tblLayout.RowCount = 2;
            this.tblLayout.RowStyles.Add(new RowStyle());
            this.tblLayout.RowStyles.Add(new RowStyle());
            this.tblLayout.Size = new Size(458, 83);
            this.tblLayout.TabIndex = 1;
            // 
            // lblStuffId
            // 
            this.lblStuffId.AutoSize = true;
            this.lblStuffId.Location = new Point(359, 28);
            this.lblStuffId.Margin = new Padding(3, 6, 3, 0);
            this.lblStuffId.Name = "lblStuffId";
            this.lblStuffId.Size = new Size(96, 13);
            this.lblStuffId.TabIndex = 0;
            this.lblStuffId.Text = "شناسه عمومی کالا:";
            // 
            // txtStuffId
            // 
            this.txtStuffId.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtStuffId.ALLOW_NEGATIVE = false;
            this.txtStuffId.AllowedCharacter = "";
            this.txtStuffId.BackColor = Color.FromArgb(234, 242, 255);
            this.txtStuffId.BorderStyle = BorderStyle.FixedSingle;
            this.txtStuffId.ErrorMessage = null;
            this.txtStuffId.IsRequired = false;
            this.txtStuffId.Location = new Point(209, 25);
            this.txtStuffId.MaxLength = 13;
            this.txtStuffId.MaxScaleDigits = 0;
            this.txtStuffId.MONEY = false;
            this.txtStuffId.Name = "txtStuffId";
            this.txtStuffId.NUMERIC = true;
            this.txtStuffId.ON_FOCUS_COLOR = Color.White;
            this.txtStuffId.ON_NOT_FOCUS_COLOR = Color.FromArgb(234, 242, 255);
            this.txtStuffId.SELECT_ALL_ON_FOCUS = true;
            this.txtStuffId.Size = new Size(144, 20);
            this.txtStuffId.TabIndex = 1;
            this.txtStuffId.Text = "0";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new Point(130, 25);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RightToLeft = RightToLeft.Yes;
            this.btnSubmit.Size = new Size(73, 24);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "تایید";
            this.btnSubmit.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.tblLayout.SetColumnSpan(this.myLabel1, 3);
            this.myLabel1.Location = new Point(125, 6);
            this.myLabel1.Margin = new Padding(3, 6, 3, 3);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(330, 13);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "توجه: شناسه\u200Cی ورودی برای همه\u200Cی کالاهای انتخاب شده لحاظ خواهد شد.";
            // 
            // FrmBatchEditKala
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(472, 111);
            this.Controls.Add(this.gpx);
            this.Name = "FrmBatchEditKala";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "";
            this.gpx.ResumeLayout(false);
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
