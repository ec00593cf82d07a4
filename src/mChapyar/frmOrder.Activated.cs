/*
 * Finishes designer setup for the order form: price boxes, delivery fields, status strip, form
 * events, then closes batched initialization and layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Localization;



namespace mChapyar
{
    public partial class frmOrder : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Extras, item-total and service-total boxes share allPrices_TextChanged, so a change in
        /// any of them runs the same handler.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.btnRefresh_Order.Text = "مرحله قبل";
            this.btnRefresh_Order.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnRefresh_Order, "مرحله قبل: خدمات کلی سفارش\r\npage down");
            this.btnRefresh_Order.Click += new System.EventHandler(this.btnRefresh_Order_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(497, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(58, 24);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnCancel, "انصراف از ثبت سفارش\r\nEscape");
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnSubmit
            //
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::mChapyar.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(561, 210);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(58, 24);
            this.btnSubmit.TabIndex = 20;
            this.btnSubmit.Text = "تایید";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnSubmit, "تایید نهایی و چاپ فاکتور\r\nEnter");
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // txtOverallOrderPrice
            // 
            this.txtOverallOrderPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallOrderPrice.ALLOW_NEGATIVE = false;
            this.txtOverallOrderPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallOrderPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallOrderPrice.Location = new System.Drawing.Point(464, 162);
            this.txtOverallOrderPrice.MaxScaleDigits = 4;
            this.txtOverallOrderPrice.MONEY = true;
            this.txtOverallOrderPrice.Name = "txtOverallOrderPrice";
            this.txtOverallOrderPrice.NUMERIC = true;
            this.txtOverallOrderPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallOrderPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderPrice.ReadOnly = true;
            this.txtOverallOrderPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallOrderPrice.Size = new System.Drawing.Size(155, 20);
            this.txtOverallOrderPrice.TabIndex = 17;
            this.txtOverallOrderPrice.Text = "0";
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(625, 164);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(66, 13);
            this.label50.TabIndex = 16;
            this.label50.Text = "قیمت نهایی:";
            // 
            // txtKasr100
            // 
            this.txtKasr100.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtKasr100.ALLOW_NEGATIVE = false;
            this.txtKasr100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKasr100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtKasr100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKasr100.Location = new System.Drawing.Point(464, 110);
            this.txtKasr100.MaxScaleDigits = 0;
            this.txtKasr100.MONEY = true;
            this.txtKasr100.Name = "txtKasr100";
            this.txtKasr100.NUMERIC = true;
            this.txtKasr100.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtKasr100.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtKasr100.ReadOnly = true;
            this.txtKasr100.SELECT_ALL_ON_FOCUS = true;
            this.txtKasr100.Size = new System.Drawing.Size(155, 20);
            this.txtKasr100.TabIndex = 10;
            this.txtKasr100.Text = "0";
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(625, 112);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 13);
            this.label51.TabIndex = 9;
            this.label51.Text = "کسر خرد:";
            // 
            // txtOverallOrderServicesPrice
            // 
            this.txtOverallOrderServicesPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallOrderServicesPrice.ALLOW_NEGATIVE = false;
            this.txtOverallOrderServicesPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallOrderServicesPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderServicesPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallOrderServicesPrice.Location = new System.Drawing.Point(464, 67);
            this.txtOverallOrderServicesPrice.MaxScaleDigits = 4;
            this.txtOverallOrderServicesPrice.MONEY = true;
            this.txtOverallOrderServicesPrice.Name = "txtOverallOrderServicesPrice";
            this.txtOverallOrderServicesPrice.NUMERIC = true;
            this.txtOverallOrderServicesPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallOrderServicesPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderServicesPrice.ReadOnly = true;
            this.txtOverallOrderServicesPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallOrderServicesPrice.Size = new System.Drawing.Size(155, 20);
            this.txtOverallOrderServicesPrice.TabIndex = 8;
            this.txtOverallOrderServicesPrice.Text = "0";
            this.txtOverallOrderServicesPrice.TextChanged += new System.EventHandler(this.allPrices_TextChanged);
            // 
            // lblOverallOrderservicesPrice
            // 
            this.lblOverallOrderservicesPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOverallOrderservicesPrice.AutoSize = true;
            this.lblOverallOrderservicesPrice.Location = new System.Drawing.Point(625, 69);
            this.lblOverallOrderservicesPrice.Name = "lblOverallOrderservicesPrice";
            this.lblOverallOrderservicesPrice.Size = new System.Drawing.Size(94, 13);
            this.lblOverallOrderservicesPrice.TabIndex = 7;
            this.lblOverallOrderservicesPrice.Text = "هزینه خدمات کلی:";
            // 
            // txtOverallItemsPrices
            // 
            this.txtOverallItemsPrices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallItemsPrices.ALLOW_NEGATIVE = false;
            this.txtOverallItemsPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallItemsPrices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemsPrices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallItemsPrices.Location = new System.Drawing.Point(464, 41);
            this.txtOverallItemsPrices.MaxScaleDigits = 4;
            this.txtOverallItemsPrices.MONEY = true;
            this.txtOverallItemsPrices.Name = "txtOverallItemsPrices";
            this.txtOverallItemsPrices.NUMERIC = true;
            this.txtOverallItemsPrices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallItemsPrices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemsPrices.ReadOnly = true;
            this.txtOverallItemsPrices.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallItemsPrices.Size = new System.Drawing.Size(155, 20);
            this.txtOverallItemsPrices.TabIndex = 6;
            this.txtOverallItemsPrices.Text = "0";
            this.txtOverallItemsPrices.TextChanged += new System.EventHandler(this.allPrices_TextChanged);
            // 
            // label52
            // 
            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(625, 43);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(107, 13);
            this.label52.TabIndex = 5;
            this.label52.Text = "مجموع قیمت آیتم ها:";
            // 
            // txtDiscount
            // 
            this.txtDiscount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDiscount.ALLOW_NEGATIVE = false;
            this.txtDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Location = new System.Drawing.Point(520, 136);
            this.txtDiscount.MaxScaleDigits = 0;
            this.txtDiscount.MONEY = true;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.NUMERIC = true;
            this.txtDiscount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDiscount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDiscount.SELECT_ALL_ON_FOCUS = true;
            this.txtDiscount.Size = new System.Drawing.Size(99, 20);
            this.txtDiscount.TabIndex = 15;
            this.txtDiscount.Text = "0";
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(625, 138);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 13;
            this.label24.Text = "تخفیف:";
            // 
            // txtAvarezPrice
            // 
            this.txtAvarezPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAvarezPrice.ALLOW_NEGATIVE = false;
            this.txtAvarezPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAvarezPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezPrice.Location = new System.Drawing.Point(267, 41);
            this.txtAvarezPrice.MaxScaleDigits = 0;
            this.txtAvarezPrice.MONEY = true;
            this.txtAvarezPrice.Name = "txtAvarezPrice";
            this.txtAvarezPrice.NUMERIC = true;
            this.txtAvarezPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAvarezPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtAvarezPrice.Size = new System.Drawing.Size(98, 20);
            this.txtAvarezPrice.TabIndex = 4;
            this.txtAvarezPrice.Text = "0";
            this.txtAvarezPrice.Visible = false;
            this.txtAvarezPrice.TextChanged += new System.EventHandler(this.txtAvarezPrice_TextChanged);
            // 
            // lblAvarez
            // 
            this.lblAvarez.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAvarez.AutoSize = true;
            this.lblAvarez.Location = new System.Drawing.Point(371, 43);
            this.lblAvarez.Name = "lblAvarez";
            this.lblAvarez.Size = new System.Drawing.Size(90, 13);
            this.lblAvarez.TabIndex = 2;
            this.lblAvarez.Text = "عوارض شهرداری:";
            this.lblAvarez.Visible = false;
            // 
            // txtVatPrice
            // 
            this.txtVatPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVatPrice.ALLOW_NEGATIVE = false;
            this.txtVatPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatPrice.Location = new System.Drawing.Point(267, 15);
            this.txtVatPrice.MaxScaleDigits = 0;
            this.txtVatPrice.MONEY = true;
            this.txtVatPrice.Name = "txtVatPrice";
            this.txtVatPrice.NUMERIC = true;
            this.txtVatPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVatPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtVatPrice.Size = new System.Drawing.Size(98, 20);
            this.txtVatPrice.TabIndex = 4;
            this.txtVatPrice.Text = "0";
            this.txtVatPrice.Visible = false;
            this.txtVatPrice.TextChanged += new System.EventHandler(this.txtVatPrice_TextChanged);
            // 
            // txtAvarezPercent
            // 
            this.txtAvarezPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAvarezPercent.ALLOW_NEGATIVE = false;
            this.txtAvarezPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAvarezPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezPercent.Location = new System.Drawing.Point(210, 41);
            this.txtAvarezPercent.MaxScaleDigits = 4;
            this.txtAvarezPercent.MONEY = true;
            this.txtAvarezPercent.Name = "txtAvarezPercent";
            this.txtAvarezPercent.NUMERIC = true;
            this.txtAvarezPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAvarezPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtAvarezPercent.Size = new System.Drawing.Size(32, 20);
            this.txtAvarezPercent.TabIndex = 3;
            this.txtAvarezPercent.Text = "0";
            this.txtAvarezPercent.Visible = false;
            this.txtAvarezPercent.TextChanged += new System.EventHandler(this.txtVatPercent_TextChanged);
            // 
            // lblVat
            // 
            this.lblVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVat.Location = new System.Drawing.Point(371, 13);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new System.Drawing.Size(75, 26);
            this.lblVat.TabIndex = 2;
            this.lblVat.Text = "مالیات بر ارزش افزوده:";
            this.lblVat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVat.Visible = false;
            // 
            // txtVatPercent
            // 
            this.txtVatPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVatPercent.ALLOW_NEGATIVE = false;
            this.txtVatPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatPercent.Location = new System.Drawing.Point(210, 15);
            this.txtVatPercent.MaxScaleDigits = 4;
            this.txtVatPercent.MONEY = true;
            this.txtVatPercent.Name = "txtVatPercent";
            this.txtVatPercent.NUMERIC = true;
            this.txtVatPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVatPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtVatPercent.Size = new System.Drawing.Size(32, 20);
            this.txtVatPercent.TabIndex = 3;
            this.txtVatPercent.Text = "0";
            this.txtVatPercent.Visible = false;
            this.txtVatPercent.TextChanged += new System.EventHandler(this.txtTaxPercent_TextChanged);
            // 
            // txtEzafatPrice
            // 
            this.txtEzafatPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtEzafatPrice.ALLOW_NEGATIVE = false;
            this.txtEzafatPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEzafatPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEzafatPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEzafatPrice.Location = new System.Drawing.Point(464, 15);
            this.txtEzafatPrice.MaxScaleDigits = 0;
            this.txtEzafatPrice.MONEY = true;
            this.txtEzafatPrice.Name = "txtEzafatPrice";
            this.txtEzafatPrice.NUMERIC = true;
            this.txtEzafatPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtEzafatPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEzafatPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtEzafatPrice.Size = new System.Drawing.Size(155, 20);
            this.txtEzafatPrice.TabIndex = 1;
            this.txtEzafatPrice.Text = "0";
            this.txtEzafatPrice.TextChanged += new System.EventHandler(this.allPrices_TextChanged);
            // 
            // label49
            // 
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(625, 17);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(43, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "اضافات:";
            // 
            // lblAvarezPercent
            // 
            this.lblAvarezPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAvarezPercent.AutoSize = true;
            this.lblAvarezPercent.Location = new System.Drawing.Point(247, 43);
            this.lblAvarezPercent.Name = "lblAvarezPercent";
            this.lblAvarezPercent.Size = new System.Drawing.Size(18, 13);
            this.lblAvarezPercent.TabIndex = 4;
            this.lblAvarezPercent.Text = "%";
            this.lblAvarezPercent.Visible = false;
            // 
            // label58
            // 
            this.label58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(500, 138);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(18, 13);
            this.label58.TabIndex = 15;
            this.label58.Text = "%";
            // 
            // lblVatPercent
            // 
            this.lblVatPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatPercent.AutoSize = true;
            this.lblVatPercent.Location = new System.Drawing.Point(247, 17);
            this.lblVatPercent.Name = "lblVatPercent";
            this.lblVatPercent.Size = new System.Drawing.Size(18, 13);
            this.lblVatPercent.TabIndex = 4;
            this.lblVatPercent.Text = "%";
            this.lblVatPercent.Visible = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.cmxDeliveryType);
            this.groupBox8.Controls.Add(this.btnShowDeliveryTypes);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.chxTransfeeItSelf);
            this.groupBox8.Controls.Add(this.txtDeliveryAddress);
            this.groupBox8.Controls.Add(this.lblDeliveryAddress);
            this.groupBox8.Controls.Add(this.txtdeliverymoreDetails);
            this.groupBox8.Controls.Add(this.label48);
            this.groupBox8.Controls.Add(this.txtDeliveryTel);
            this.groupBox8.Controls.Add(this.label47);
            this.groupBox8.Controls.Add(this.txtDeliveryName);
            this.groupBox8.Controls.Add(this.label46);
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(738, 185);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "مشخصات تحویل گیرنده";
            // 
            // cmxDeliveryType
            // 
            this.cmxDeliveryType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDeliveryType.AutoCompleteDisplayMember = "name";
            this.cmxDeliveryType.AutoCompleteValueMember = "id";
            this.cmxDeliveryType.DataSource = this.idNameTableBindingSource1;
            this.cmxDeliveryType.DisplayMember = "name";
            this.cmxDeliveryType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDeliveryType.Location = new System.Drawing.Point(464, 43);
            this.cmxDeliveryType.Name = "cmxDeliveryType";
            this.cmxDeliveryType.Size = new System.Drawing.Size(164, 19);
            this.cmxDeliveryType.TabIndex = 1;
            this.cmxDeliveryType.Text = "انتخاب کنید";
            this.cmxDeliveryType.ValueMember = "id";
            // 
            // idNameTableBindingSource1
            // 
            this.idNameTableBindingSource1.DataMember = "idNameTable";
            this.idNameTableBindingSource1.DataSource = this.chapYarDataSet1;
            // 
            // btnShowDeliveryTypes
            // 
            this.btnShowDeliveryTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowDeliveryTypes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowDeliveryTypes.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowDeliveryTypes.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowDeliveryTypes.Location = new System.Drawing.Point(421, 42);
            this.btnShowDeliveryTypes.Name = "btnShowDeliveryTypes";
            this.btnShowDeliveryTypes.Size = new System.Drawing.Size(37, 20);
            this.btnShowDeliveryTypes.TabIndex = 2;
            this.btnShowDeliveryTypes.Text = "...";
            this.btnShowDeliveryTypes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnShowDeliveryTypes.Click += new System.EventHandler(this.btnShowDeliveryTypes_Click);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(634, 45);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 6;
            this.label27.Text = "نحوه تحویل:";
            // 
            // chxTransfeeItSelf
            // 
            this.chxTransfeeItSelf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxTransfeeItSelf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxTransfeeItSelf.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxTransfeeItSelf.Location = new System.Drawing.Point(416, 20);
            this.chxTransfeeItSelf.Name = "chxTransfeeItSelf";
            this.chxTransfeeItSelf.Size = new System.Drawing.Size(212, 17);
            this.chxTransfeeItSelf.TabIndex = 0;
            this.chxTransfeeItSelf.Text = "خود مشتری، سفارش را تحویل می گیرد.";
            this.chxTransfeeItSelf.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxTransfeeItSelf.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxCustomerDeliverer_ToggleStateChanged);
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDeliveryAddress.ALLOW_NEGATIVE = true;
            this.txtDeliveryAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeliveryAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryAddress.Location = new System.Drawing.Point(256, 95);
            this.txtDeliveryAddress.MaxScaleDigits = 4;
            this.txtDeliveryAddress.MONEY = false;
            this.txtDeliveryAddress.Multiline = true;
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.NUMERIC = false;
            this.txtDeliveryAddress.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDeliveryAddress.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDeliveryAddress.SELECT_ALL_ON_FOCUS = true;
            this.txtDeliveryAddress.Size = new System.Drawing.Size(372, 58);
            this.txtDeliveryAddress.TabIndex = 5;
            // 
            // lblDeliveryAddress
            // 
            this.lblDeliveryAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeliveryAddress.AutoSize = true;
            this.lblDeliveryAddress.Location = new System.Drawing.Point(634, 97);
            this.lblDeliveryAddress.Name = "lblDeliveryAddress";
            this.lblDeliveryAddress.Size = new System.Drawing.Size(36, 13);
            this.lblDeliveryAddress.TabIndex = 4;
            this.lblDeliveryAddress.Text = "آدرس:";
            // 
            // txtdeliverymoreDetails
            // 
            this.txtdeliverymoreDetails.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtdeliverymoreDetails.ALLOW_NEGATIVE = true;
            this.txtdeliverymoreDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdeliverymoreDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtdeliverymoreDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtdeliverymoreDetails.Location = new System.Drawing.Point(256, 159);
            this.txtdeliverymoreDetails.MaxScaleDigits = 4;
            this.txtdeliverymoreDetails.MONEY = false;
            this.txtdeliverymoreDetails.Name = "txtdeliverymoreDetails";
            this.txtdeliverymoreDetails.NUMERIC = false;
            this.txtdeliverymoreDetails.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtdeliverymoreDetails.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtdeliverymoreDetails.SELECT_ALL_ON_FOCUS = true;
            this.txtdeliverymoreDetails.Size = new System.Drawing.Size(372, 20);
            this.txtdeliverymoreDetails.TabIndex = 6;
            // 
            // label48
            // 
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(634, 161);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(88, 13);
            this.label48.TabIndex = 4;
            this.label48.Text = "مشخصات بیشتر:";
            // 
            // txtDeliveryTel
            // 
            this.txtDeliveryTel.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDeliveryTel.ALLOW_NEGATIVE = true;
            this.txtDeliveryTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeliveryTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryTel.Location = new System.Drawing.Point(256, 69);
            this.txtDeliveryTel.MaxScaleDigits = 4;
            this.txtDeliveryTel.MONEY = false;
            this.txtDeliveryTel.Name = "txtDeliveryTel";
            this.txtDeliveryTel.NUMERIC = false;
            this.txtDeliveryTel.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDeliveryTel.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryTel.SELECT_ALL_ON_FOCUS = true;
            this.txtDeliveryTel.Size = new System.Drawing.Size(164, 20);
            this.txtDeliveryTel.TabIndex = 4;
            // 
            // label47
            // 
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(426, 71);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(32, 13);
            this.label47.TabIndex = 4;
            this.label47.Text = "تلفن:";
            // 
            // txtDeliveryName
            // 
            this.txtDeliveryName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDeliveryName.ALLOW_NEGATIVE = true;
            this.txtDeliveryName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeliveryName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryName.Location = new System.Drawing.Point(464, 69);
            this.txtDeliveryName.MaxScaleDigits = 4;
            this.txtDeliveryName.MONEY = false;
            this.txtDeliveryName.Name = "txtDeliveryName";
            this.txtDeliveryName.NUMERIC = false;
            this.txtDeliveryName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDeliveryName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryName.SELECT_ALL_ON_FOCUS = true;
            this.txtDeliveryName.Size = new System.Drawing.Size(164, 20);
            this.txtDeliveryName.TabIndex = 3;
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(634, 71);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(84, 13);
            this.label46.TabIndex = 4;
            this.label46.Text = "نام تحویل گیرنده:";
            // 
            // cmsOrderItem
            // 
            this.cmsOrderItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmsOrderItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiEditOrderItem,
            this.tsmiDeleteOrderItem});
            this.cmsOrderItem.Name = "cmsOrderItem";
            this.cmsOrderItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsOrderItem.Size = new System.Drawing.Size(155, 48);
            // 
            // tsmiEditOrderItem
            // 
            this.tsmiEditOrderItem.Image = global::mChapyar.Properties.Resources.edit4;
            this.tsmiEditOrderItem.Name = "tsmiEditOrderItem";
            this.tsmiEditOrderItem.Size = new System.Drawing.Size(154, 22);
            this.tsmiEditOrderItem.Text = "ویرایش اطلاعات";
            this.tsmiEditOrderItem.Click += new System.EventHandler(this.tsmiEditOrderItem_Click);
            // 
            // tsmiDeleteOrderItem
            // 
            this.tsmiDeleteOrderItem.Image = global::mChapyar.Properties.Resources.delete;
            this.tsmiDeleteOrderItem.Name = "tsmiDeleteOrderItem";
            this.tsmiDeleteOrderItem.Size = new System.Drawing.Size(154, 22);
            this.tsmiDeleteOrderItem.Text = "حذف";
            this.tsmiDeleteOrderItem.Click += new System.EventHandler(this.tsmiDeleteOrderItem_Click);
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // kalaTableAdapter
            // 
            this.kalaTableAdapter.ClearBeforeFill = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // defaultPaperSizeTableAdapter
            // 
            this.defaultPaperSizeTableAdapter.ClearBeforeFill = true;
            // 
            // serviceTableAdapter
            // 
            this.serviceTableAdapter.ClearBeforeFill = true;
            // 
            // ghateKalaTableAdapter
            // 
            this.ghateKalaTableAdapter.ClearBeforeFill = true;
            // 
            // usersTableAdapter
            // 
            this.usersTableAdapter.ClearBeforeFill = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // storeTableAdapter
            // 
            this.storeTableAdapter.ClearBeforeFill = true;
            // 
            // deviceTableAdapter
            // 
            this.deviceTableAdapter.ClearBeforeFill = true;
            // 
            // keywordTableAdapter
            // 
            this.keywordTableAdapter.ClearBeforeFill = true;
            // 
            // lblFormColor
            // 
            this.lblFormColor.BackColor = System.Drawing.Color.LightGreen;
            this.lblFormColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFormColor.Location = new System.Drawing.Point(0, 0);
            this.lblFormColor.Name = "lblFormColor";
            this.lblFormColor.Size = new System.Drawing.Size(792, 5);
            this.lblFormColor.TabIndex = 2;
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement2,
            this.lblOverallOrderPriceInStatusStrip});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 596);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radStatusStrip1.Size = new System.Drawing.Size(792, 24);
            this.radStatusStrip1.TabIndex = 3;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // radLabelElement2
            // 
            this.radLabelElement2.Name = "radLabelElement2";
            this.radStatusStrip1.SetSpring(this.radLabelElement2, false);
            this.radLabelElement2.Text = "قیمت کل سفارش:";
            this.radLabelElement2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement2.TextWrap = true;
            // 
            // lblOverallOrderPriceInStatusStrip
            // 
            this.lblOverallOrderPriceInStatusStrip.ForeColor = System.Drawing.Color.Red;
            this.lblOverallOrderPriceInStatusStrip.Name = "lblOverallOrderPriceInStatusStrip";
            this.radStatusStrip1.SetSpring(this.lblOverallOrderPriceInStatusStrip, false);
            this.lblOverallOrderPriceInStatusStrip.Text = "[0]";
            this.lblOverallOrderPriceInStatusStrip.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblOverallOrderPriceInStatusStrip.TextWrap = true;
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // idNameTableTableAdapter
            // 
            this.idNameTableTableAdapter.ClearBeforeFill = true;
            // 
            // label73
            // 
            this.label73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(451, 259);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(53, 13);
            this.label73.TabIndex = 104;
            this.label73.Text = "هزینه کل:";
            // 
            // farsiTextBox5
            // 
            this.farsiTextBox5.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox5.ALLOW_NEGATIVE = false;
            this.farsiTextBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox5.Location = new System.Drawing.Point(309, 258);
            this.farsiTextBox5.MaxScaleDigits = 4;
            this.farsiTextBox5.MONEY = true;
            this.farsiTextBox5.Name = "farsiTextBox5";
            this.farsiTextBox5.NUMERIC = true;
            this.farsiTextBox5.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox5.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox5.ReadOnly = true;
            this.farsiTextBox5.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox5.Size = new System.Drawing.Size(136, 20);
            this.farsiTextBox5.TabIndex = 105;
            this.farsiTextBox5.Tag = "";
            this.farsiTextBox5.Text = "0";
            // 
            // farsiTextBox6
            // 
            this.farsiTextBox6.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox6.ALLOW_NEGATIVE = false;
            this.farsiTextBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox6.Location = new System.Drawing.Point(504, 257);
            this.farsiTextBox6.MaxScaleDigits = 4;
            this.farsiTextBox6.MONEY = true;
            this.farsiTextBox6.Name = "farsiTextBox6";
            this.farsiTextBox6.NUMERIC = true;
            this.farsiTextBox6.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox6.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox6.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox6.Size = new System.Drawing.Size(121, 20);
            this.farsiTextBox6.TabIndex = 106;
            this.farsiTextBox6.Tag = "";
            this.farsiTextBox6.Text = "0";
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(631, 260);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(91, 13);
            this.label29.TabIndex = 103;
            this.label29.Text = "قیمت واحد واسط:";
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(0, 596);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // rasteTableTableAdapter
            // 
            this.rasteTableTableAdapter.ClearBeforeFill = true;
            // 
            // cmxGroupsInKala
            // 
            this.cmxGroupsInKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroupsInKala.AutoCompleteDisplayMember = "name";
            this.cmxGroupsInKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxGroupsInKala.AutoCompleteValueMember = "id";
            this.cmxGroupsInKala.DataSource = this.groupsBindingSource;
            this.cmxGroupsInKala.DisplayMember = "name";
            this.cmxGroupsInKala.DropDownMinSize = new System.Drawing.Size(300, 0);
            this.cmxGroupsInKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxGroupsInKala.Location = new System.Drawing.Point(308, 41);
            this.cmxGroupsInKala.Name = "cmxGroupsInKala";
            this.cmxGroupsInKala.Size = new System.Drawing.Size(149, 19);
            this.cmxGroupsInKala.TabIndex = 5;
            this.cmxGroupsInKala.Text = "انتخاب کنید";
            this.cmxGroupsInKala.ValueMember = "id";
            this.cmxGroupsInKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRasteAndKalaGroup_SelectedIndexChanged);
            // 
            // frmOrder
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 620);
            this.Controls.Add(this.mainPageView);
            this.Controls.Add(this.btnHelp1);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.lblFormColor);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmOrder";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم سفارش فروش";
            this.ThemeName = "Windows8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrder_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOrder_FormClosed);
            this.Load += new System.EventHandler(this.frmAddRequest_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOrder_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPageView)).EndInit();
            this.mainPageView.ResumeLayout(false);
            this.pageOrderDetails.ResumeLayout(false);
            this.gpxReqDetails.ResumeLayout(false);
            this.gpxReqDetails.PerformLayout();

        }

    }
}
