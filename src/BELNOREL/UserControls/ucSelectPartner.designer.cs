using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Controls;
using WelsaNex.CalroVel;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.UserControls
{
    public class ucSelectPartner : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucSelectPartner()
        {
            InitializeComponent();
        }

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
            this.txtOverallBuyPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOverallBuyPriceInItemService = new System.Windows.Forms.Label();
            this.txtBuyPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblBuyPriceInService = new System.Windows.Forms.Label();
            this.ucSelectPerson1 = new ucSelectPerson();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.txtOverallBuyPrice, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOverallBuyPriceInItemService, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtBuyPrice, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblBuyPriceInService, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucSelectPerson1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(360, 50);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtOverallBuyPrice
            // 
            this.txtOverallBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBuyPrice.ALLOW_NEGATIVE = false;
            this.txtOverallBuyPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBuyPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOverallBuyPrice.Location = new System.Drawing.Point(0, 28);
            this.txtOverallBuyPrice.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOverallBuyPrice.MaxScaleDigits = 4;
            this.txtOverallBuyPrice.MONEY = true;
            this.txtOverallBuyPrice.Multiline = true;
            this.txtOverallBuyPrice.Name = "txtOverallBuyPrice";
            this.txtOverallBuyPrice.NUMERIC = true;
            this.txtOverallBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPrice.ReadOnly = true;
            this.txtOverallBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBuyPrice.Size = new System.Drawing.Size(100, 22);
            this.txtOverallBuyPrice.TabIndex = 34;
            this.txtOverallBuyPrice.Tag = "";
            this.txtOverallBuyPrice.Text = "0";
            // 
            // lblOverallBuyPriceInItemService
            // 
            this.lblOverallBuyPriceInItemService.AutoSize = true;
            this.lblOverallBuyPriceInItemService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOverallBuyPriceInItemService.Location = new System.Drawing.Point(100, 28);
            this.lblOverallBuyPriceInItemService.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblOverallBuyPriceInItemService.Name = "lblOverallBuyPriceInItemService";
            this.lblOverallBuyPriceInItemService.Size = new System.Drawing.Size(80, 22);
            this.lblOverallBuyPriceInItemService.TabIndex = 33;
            this.lblOverallBuyPriceInItemService.Text = "هزینه کل:";
            this.lblOverallBuyPriceInItemService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBuyPrice.ALLOW_NEGATIVE = false;
            this.txtBuyPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuyPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBuyPrice.Location = new System.Drawing.Point(180, 28);
            this.txtBuyPrice.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtBuyPrice.MaxScaleDigits = 4;
            this.txtBuyPrice.MONEY = true;
            this.txtBuyPrice.Multiline = true;
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.NUMERIC = true;
            this.txtBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtBuyPrice.Size = new System.Drawing.Size(100, 22);
            this.txtBuyPrice.TabIndex = 32;
            this.txtBuyPrice.Tag = "";
            this.txtBuyPrice.Text = "0";
            this.txtBuyPrice.TextChanged += new System.EventHandler(this.txtBuyPrice_TextChanged);
            // 
            // lblBuyPriceInService
            // 
            this.lblBuyPriceInService.AutoSize = true;
            this.lblBuyPriceInService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBuyPriceInService.Location = new System.Drawing.Point(280, 28);
            this.lblBuyPriceInService.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblBuyPriceInService.Name = "lblBuyPriceInService";
            this.lblBuyPriceInService.Size = new System.Drawing.Size(80, 22);
            this.lblBuyPriceInService.TabIndex = 31;
            this.lblBuyPriceInService.Text = "قیمت واحد واسط:";
            this.lblBuyPriceInService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucSelectPerson1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucSelectPerson1, 4);
            this.ucSelectPerson1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectPerson1.IsPartnerChecked = false;
            this.ucSelectPerson1.Location = new System.Drawing.Point(0, 3);
            this.ucSelectPerson1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ucSelectPerson1.Name = "ucSelectPerson1";
            this.ucSelectPerson1.partnerEffect = false;
            this.ucSelectPerson1.PartnerWidth = 80;
            this.ucSelectPerson1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectPerson1.SelectedValue = null;
            this.ucSelectPerson1.ShowPartner = true;
            this.ucSelectPerson1.ShowSearch = true;
            this.ucSelectPerson1.Size = new System.Drawing.Size(360, 22);
            this.ucSelectPerson1.TabIndex = 0;
            this.ucSelectPerson1.SelectedIndexChanged += new System.EventHandler(this.ucSelectPerson1_SelectedIndexChanged);
            this.ucSelectPerson1.IsPartnerCheckedChanged += new System.EventHandler(this.ucSelectPerson1_IsPartnerCheckedChanged);
            // 
            // ucSelectPartner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucSelectPartner";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(360, 50);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private int _captionWidth;

        public int CaptionWidth
        {
            get { return _captionWidth; }
            set
            {
                _captionWidth = value;
                this.tableLayoutPanel1.ColumnStyles[0].Width = value;
                this.ucSelectPerson1.PartnerWidth = value;
            }
        }

        public string PartnerCaption
        {
            get { return ucSelectPerson1.PartnerCatpion; }
            set { ucSelectPerson1.PartnerCatpion = value; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ucSelectPerson DropDownList
        {
            get { return this.ucSelectPerson1; }
        }

        orderItemsClass ref_OrderItem = new orderItemsClass();

        /// <summary>
        /// ای دی متا قلم جزئیاتی که بر روی آن فعالیت میشود
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public orderItemsClass Ref_OrderItem
        {
            get { return ref_OrderItem; }
            set { ref_OrderItem = value; }
        }

        orderItemServicesClass ref_OrderItemService = new orderItemServicesClass();

        /// <summary>
        /// ای دی متا جدول مشخصات آن خدمتی که بر روی آن فعالیت میشود
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public orderItemServicesClass Ref_OrderItemService
        {
            get { return ref_OrderItemService; }
            set { ref_OrderItemService = value; }
        }

        orderItemDesignClass ref_orderItemDesign = new orderItemDesignClass();

        /// <summary>
        /// ای دی متا جدول مشخصات آن طراحی که بر روی آن فعالیت میشود
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public orderItemDesignClass Ref_orderItemDesign
        {
            get { return ref_orderItemDesign; }
            set { ref_orderItemDesign = value; }
        }

        refTypeEnum refType;

        public refTypeEnum RefType
        {
            get { return refType; }
            set { refType = value; }
        }

        orderClass order = new orderClass(0);

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public orderClass Order
        {
            get { return order; }
            set { order = value; }
        }

        public decimal OverallBuyPrice
        {
            get { return txtOverallBuyPrice.decimal_number; }
            set { txtOverallBuyPrice.Text = value.ToString(); }
        }

        public decimal VahedBuyPrice
        {
            get { return txtBuyPrice.decimal_number; }
            set { txtBuyPrice.Text = value.ToString(); }
        }

        configurationClass config = new configurationClass();

        public void LoadDataSet()
        {
            ucSelectPerson1.LoadDataSet(0, 0, 1, false);
        }

        public void LoadDataSet(BindingSource bs)
        {
            this.ucSelectPerson1.LoadDataSet(bs);
        }

        int pricegroupRefID;

        public int PricegroupRefID
        {
            get { return pricegroupRefID; }
            set { pricegroupRefID = value; }
        }

        StuffTypeEnum priceGroupRefType;

        public StuffTypeEnum PriceGroupRefType
        {
            get { return priceGroupRefType; }
            set { priceGroupRefType = value; }
        }

        private void ucSelectPerson1_SelectedIndexChanged(object sender, EventArgs e)
        {
            priceGroupClass pricegroup = new priceGroupClass();
            int _priceGroupID = ucSelectPerson1.SelectedPerson.PRICE_GROUP_ID;
            pricegroup.select((int)PriceGroupRefType, _priceGroupID, PricegroupRefID);
            txtBuyPrice.Text = pricegroup.BUY_PRICE.ToString();
            UpdateOverallPrice();
            if(OverallPriceChanged != null)
                OverallPriceChanged(this, new EventArgs());
                
        }

        public void UpdateOverallPrice()
        {
            int StuffID = -1;
            StuffTypeEnum StuffType = (StuffTypeEnum)(-1);
            if (RefType == refTypeEnum.orderitems)
            {
                StuffID = Ref_OrderItem.KALA_ID;
                StuffType = (StuffTypeEnum)Enum.Parse(typeof(StuffTypeEnum), ((int)StuffTypeEnum.Kala).ToString());
            }
            else if (RefType == refTypeEnum.orderitemsservices)
            {
                StuffID = Ref_OrderItemService.SERVICE_ID;
                StuffType = (StuffTypeEnum)Enum.Parse(typeof(StuffTypeEnum), ((int)StuffTypeEnum.Service).ToString());
            }

            decimal servicesVAHED_PERCENT = RefType == refTypeEnum.orderitems ? 0 : Ref_OrderItemService.VAHED_PERCENT;
            decimal KalaDesignOverallPrice = RefType == refTypeEnum.orderitemsservices ? Ref_OrderItem.OVERALL_KALA_PRICE + Ref_OrderItem.OVERALL_DESIGN_PRICE : 0;
            decimal Qty = RefType == refTypeEnum.orderitems ? Ref_OrderItem.QTY : Ref_OrderItemService.QTY;
            txtOverallBuyPrice.Text = this.Order.getOverallPrice(
                StuffID, //کالا ای دی
                StuffType, //نوع کالایی که محاسبه مربوط به ان است
                (decimal)txtBuyPrice.getNumber(), // قیمت خرید واحد
                Ref_OrderItem.IS_CM, //اگر اندازه به سنتی متر باشد
                Ref_OrderItem.WIDTH, //عرض
                Ref_OrderItem.HEIGHT, //ارتفاع
                Ref_OrderItem.ROUND_TO_ONE_METER, //اگر در صورت گرد شدن عرض و ارتفاع به یک متر باشد
                Ref_OrderItem.RoundDimensionToInCM,
                Ref_OrderItem.QTY, //تعداد کالا
                servicesVAHED_PERCENT, //در صورتی که موضوع محاسبات خدمات باشد ضریبی که باید بر قیمت کالا در محسابت اعمال گردد درصد می باشد
                Ref_OrderItem.OVERALL_KALA_PRICE,
                Ref_OrderItem.OVERALL_SERVICES_PRICE,
                Ref_OrderItem.OVERALL_DESIGN_PRICE,
                ((VatSpecificationBase)Ref_OrderItem).OVERALL_PRICE,
                Order.OVERALL_PRICE,
                Order.OVERALL_TAX_PRICE,
                Order.TAX_PERCENT,
                Order.EZAFAT_PRICE,
                Order.ROUNDTO_PRICE,
                0,
                0,
                Ref_OrderItemService.QTY,
                Ref_orderItemDesign.QTY,
                KalaDesignOverallPrice,
                Qty,
                config,
                null,
                null,
                false,
                true,
                "",
                null).ToString();
        }

        private void txtBuyPrice_TextChanged(object sender, EventArgs e)
        {
            this.UpdateOverallPrice();
            if (this.OverallPriceChanged != null)
                OverallPriceChanged(this, new EventArgs());
        }

        public event EventHandler OverallPriceChanged;

        private void ucSelectPerson1_IsPartnerCheckedChanged(object sender, EventArgs e)
        {
            txtBuyPrice.Enabled = txtOverallBuyPrice.Enabled = ucSelectPerson1.IsPartnerChecked;
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ucSelectPerson ucSelectPerson1;
        private System.Windows.Forms.Label lblBuyPriceInService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPrice;
        private System.Windows.Forms.Label lblOverallBuyPriceInItemService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPrice;
    }
}
