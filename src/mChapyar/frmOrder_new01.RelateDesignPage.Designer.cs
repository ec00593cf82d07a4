using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar
{
    public partial class frmOrder_new01 : Telerik.WinControls.UI.RadForm
    {
        private void InitializeComponentPart5()
        {
            // 
            // btnNextPhase_sizesAndOther
            // 
            this.btnNextPhase_sizesAndOther.Name = "btnNextPhase_sizesAndOther";
            this.btnNextPhase_sizesAndOther.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhase_sizesAndOther.TabIndex = 6;
            this.btnNextPhase_sizesAndOther.Text = "مرحله بعد";
            this.btnNextPhase_sizesAndOther.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhase_sizesAndOther, "مرحله بعد: طراحی مرتبط در صورت داشتن طراحی و در غیر این صورت خدمات مرتبط" + "\r\npage up");
            this.btnNextPhase_sizesAndOther.Click += new System.EventHandler(this.btnNextPhase_sizesAndOther_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtItemDiscountPercent);
            this.groupBox1.Controls.Add(this.txtItemDiscount);
            this.groupBox1.Controls.Add(this.label63);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.txtOverallPriceInOrderItem);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.txtVahedPriceInOrderItem);
            this.groupBox1.Controls.Add(this.lblPriceCalcType);
            this.groupBox1.Controls.Add(this.lblFormulaInKala);
            this.groupBox1.Controls.Add(this.lblVahedPriceShow);
            this.groupBox1.Controls.Add(this.chxRoundToOneMeter);
            this.groupBox1.Controls.Add(this.chxHaveDesign);
            this.groupBox1.Controls.Add(this.chxRelateToJeld);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(337, 297);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // txtItemDiscountPercent
            // 
            this.txtItemDiscountPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtItemDiscountPercent.ALLOW_NEGATIVE = false;
            this.txtItemDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemDiscountPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemDiscountPercent.Location = new System.Drawing.Point(156, 196);
            this.txtItemDiscountPercent.MaxScaleDigits = 4;
            this.txtItemDiscountPercent.MONEY = true;
            this.txtItemDiscountPercent.Name = "txtItemDiscountPercent";
            this.txtItemDiscountPercent.NUMERIC = true;
            this.txtItemDiscountPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtItemDiscountPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDiscountPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtItemDiscountPercent.Size = new System.Drawing.Size(33, 20);
            this.txtItemDiscountPercent.TabIndex = 8;
            this.txtItemDiscountPercent.Tag = "itemDiscountPercent";
            this.txtItemDiscountPercent.Text = "0";
            this.toolTip1.SetToolTip(this.txtItemDiscountPercent, "درصد تخفیف را در این مکان وارد کنید - این درصد تخفیف برای همین آیتم در نظر گرفته" + " می" +
        "\u200Cشود.");
            this.txtItemDiscountPercent.TextChanged += new System.EventHandler(this.txtItemDiscountPercent_TextChanged);
            // 
            // txtItemDiscount
            // 
            this.txtItemDiscount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtItemDiscount.ALLOW_NEGATIVE = false;
            this.txtItemDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemDiscount.Location = new System.Drawing.Point(212, 196);
            this.txtItemDiscount.MaxScaleDigits = 0;
            this.txtItemDiscount.MONEY = true;
            this.txtItemDiscount.Name = "txtItemDiscount";
            this.txtItemDiscount.NUMERIC = true;
            this.txtItemDiscount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtItemDiscount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDiscount.SELECT_ALL_ON_FOCUS = true;
            this.txtItemDiscount.Size = new System.Drawing.Size(52, 20);
            this.txtItemDiscount.TabIndex = 9;
            this.txtItemDiscount.Tag = "itemDiscount";
            this.txtItemDiscount.Text = "0";
            this.txtItemDiscount.TextChanged += new System.EventHandler(this.txtItemDiscount_TextChanged);
            // 
            // label63
            // 
            this.label63.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(188, 198);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(18, 13);
            this.label63.TabIndex = 66;
            this.label63.Text = "%";
            // 
            // label64
            // 
            this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(270, 198);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(41, 13);
            this.label64.TabIndex = 7;
            this.label64.Text = "تخفیف:";
            // 
            // txtOverallPriceInOrderItem
            // 
            this.txtOverallPriceInOrderItem.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPriceInOrderItem.ALLOW_NEGATIVE = true;
            this.txtOverallPriceInOrderItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallPriceInOrderItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInOrderItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPriceInOrderItem.Location = new System.Drawing.Point(156, 222);
            this.txtOverallPriceInOrderItem.MaxScaleDigits = 4;
            this.txtOverallPriceInOrderItem.MONEY = true;
            this.txtOverallPriceInOrderItem.Name = "txtOverallPriceInOrderItem";
            this.txtOverallPriceInOrderItem.NUMERIC = true;
            this.txtOverallPriceInOrderItem.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPriceInOrderItem.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInOrderItem.ReadOnly = true;
            this.txtOverallPriceInOrderItem.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPriceInOrderItem.Size = new System.Drawing.Size(108, 20);
            this.txtOverallPriceInOrderItem.TabIndex = 11;
            this.txtOverallPriceInOrderItem.Text = "0";
            this.txtOverallPriceInOrderItem.Leave += new System.EventHandler(this.txtOverallPriceInOrderItem_Leave);
            // 
            // label55
            // 
            this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(271, 224);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(53, 13);
            this.label55.TabIndex = 10;
            this.label55.Text = "قیمت کل:";
            // 
            // txtVahedPriceInOrderItem
            // 
            this.txtVahedPriceInOrderItem.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPriceInOrderItem.ALLOW_NEGATIVE = true;
            this.txtVahedPriceInOrderItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVahedPriceInOrderItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceInOrderItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPriceInOrderItem.Location = new System.Drawing.Point(156, 170);
            this.txtVahedPriceInOrderItem.MaxScaleDigits = 4;
            this.txtVahedPriceInOrderItem.MONEY = true;
            this.txtVahedPriceInOrderItem.Name = "txtVahedPriceInOrderItem";
            this.txtVahedPriceInOrderItem.NUMERIC = true;
            this.txtVahedPriceInOrderItem.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPriceInOrderItem.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceInOrderItem.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPriceInOrderItem.Size = new System.Drawing.Size(108, 20);
            this.txtVahedPriceInOrderItem.TabIndex = 6;
            this.txtVahedPriceInOrderItem.Tag = "";
            this.txtVahedPriceInOrderItem.Text = "0";
            this.txtVahedPriceInOrderItem.TextChanged += new System.EventHandler(this.txtVahedPriceInOrderItem_TextChanged);
            // 
            // lblPriceCalcType
            // 
            this.lblPriceCalcType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceCalcType.ForeColor = System.Drawing.Color.Red;
            this.lblPriceCalcType.Location = new System.Drawing.Point(17, 89);
            this.lblPriceCalcType.Name = "lblPriceCalcType";
            this.lblPriceCalcType.Size = new System.Drawing.Size(312, 18);
            this.lblPriceCalcType.TabIndex = 3;
            this.lblPriceCalcType.Text = "[نحوه محاسبه قیمت]";
            this.lblPriceCalcType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPriceCalcType.Visible = false;
            // 
            // lblFormulaInKala
            // 
            this.lblFormulaInKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormulaInKala.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblFormulaInKala.ForeColor = System.Drawing.Color.Red;
            this.lblFormulaInKala.Location = new System.Drawing.Point(17, 106);
            this.lblFormulaInKala.Name = "lblFormulaInKala";
            this.lblFormulaInKala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFormulaInKala.Size = new System.Drawing.Size(312, 60);
            this.lblFormulaInKala.TabIndex = 4;
            this.lblFormulaInKala.Text = "[فرمول]";
            this.lblFormulaInKala.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblFormulaInKala.Visible = false;
            // 
            // lblVahedPriceShow
            // 
            this.lblVahedPriceShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVahedPriceShow.AutoSize = true;
            this.lblVahedPriceShow.Location = new System.Drawing.Point(271, 172);
            this.lblVahedPriceShow.Name = "lblVahedPriceShow";
            this.lblVahedPriceShow.Size = new System.Drawing.Size(61, 13);
            this.lblVahedPriceShow.TabIndex = 5;
            this.lblVahedPriceShow.Text = "قیمت واحد:";
            // 
            // chxRoundToOneMeter
            // 
            this.chxRoundToOneMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxRoundToOneMeter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxRoundToOneMeter.Location = new System.Drawing.Point(149, 69);
            this.chxRoundToOneMeter.Name = "chxRoundToOneMeter";
            this.chxRoundToOneMeter.Size = new System.Drawing.Size(115, 17);
            this.chxRoundToOneMeter.TabIndex = 2;
            this.chxRoundToOneMeter.Text = "زیر یک متر = یک متر";
            this.chxRoundToOneMeter.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxRoundToOneMeter_ToggleStateChanged);
            // 
            // chxHaveDesign
            // 
            this.chxHaveDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxHaveDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxHaveDesign.Location = new System.Drawing.Point(189, 46);
            this.chxHaveDesign.Name = "chxHaveDesign";
            this.chxHaveDesign.Size = new System.Drawing.Size(75, 17);
            this.chxHaveDesign.TabIndex = 1;
            this.chxHaveDesign.Text = "طراحی دارد";
            this.chxHaveDesign.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxHaveDesign_ToggleStateChanged);
            // 
            // chxRelateToJeld
            // 
            this.chxRelateToJeld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxRelateToJeld.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxRelateToJeld.Location = new System.Drawing.Point(187, 22);
            this.chxRelateToJeld.Name = "chxRelateToJeld";
            this.chxRelateToJeld.Size = new System.Drawing.Size(77, 17);
            this.chxRelateToJeld.TabIndex = 0;
            this.chxRelateToJeld.Text = "مرتبط با جلد";
            // 
            // pageRelateDesign
            // 
            this.pageRelateDesign.Controls.Add(this.gpxRelateDesign);
            this.pageRelateDesign.ItemSize = new System.Drawing.SizeF(79F, 28F);
            this.pageRelateDesign.Location = new System.Drawing.Point(10, 36);
            this.pageRelateDesign.Name = "pageRelateDesign";
            this.pageRelateDesign.Size = new System.Drawing.Size(713, 304);
            this.pageRelateDesign.Text = "طراحی مرتبط";
            // 
            // gpxRelateDesign
            // 
            this.gpxRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxRelateDesign.Controls.Add(this.fadpDeliveryDateInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.txtOverallPriceInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label53);
            this.gpxRelateDesign.Controls.Add(this.txtVahedPriceInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label35);
            this.gpxRelateDesign.Controls.Add(this.label17);
            this.gpxRelateDesign.Controls.Add(this.txtDeliveryHourInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label34);
            this.gpxRelateDesign.Controls.Add(this.txtDesignTitle);
            this.gpxRelateDesign.Controls.Add(this.label38);
            this.gpxRelateDesign.Controls.Add(this.label31);
            this.gpxRelateDesign.Controls.Add(this.label32);
            this.gpxRelateDesign.Controls.Add(this.txtHeightInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label33);
            this.gpxRelateDesign.Controls.Add(this.txtQtyInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.txtWidthInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label36);
            this.gpxRelateDesign.Controls.Add(this.txtDescriptionInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label30);
            this.gpxRelateDesign.Controls.Add(this.lblRelateDesignerInRelatedDesign);
            this.gpxRelateDesign.Controls.Add(this.rdbMInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.rdbCMInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.cmxDefaultPaperSizesInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.cmxRelateDesignerInRelatedDesign);
            this.gpxRelateDesign.Controls.Add(this.btnPrevPhaseRelatedDesign);
            this.gpxRelateDesign.Controls.Add(this.btnCopyFromTxtOrderItemCaptionInRelatedDesign);
            this.gpxRelateDesign.Controls.Add(this.btnSearchUsers);
            this.gpxRelateDesign.Controls.Add(this.btnNextPhase_RelateDesign);
            this.gpxRelateDesign.Location = new System.Drawing.Point(3, 3);
            this.gpxRelateDesign.Name = "gpxRelateDesign";
            this.gpxRelateDesign.Size = new System.Drawing.Size(707, 298);
            this.gpxRelateDesign.TabIndex = 0;
            this.gpxRelateDesign.TabStop = false;
            // 
            // fadpDeliveryDateInRelateDesign
            // 
            this.fadpDeliveryDateInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpDeliveryDateInRelateDesign.Enabled = false;
            this.fadpDeliveryDateInRelateDesign.Location = new System.Drawing.Point(456, 188);
            this.fadpDeliveryDateInRelateDesign.Name = "fadpDeliveryDateInRelateDesign";
            this.fadpDeliveryDateInRelateDesign.Size = new System.Drawing.Size(153, 20);
            this.fadpDeliveryDateInRelateDesign.TabIndex = 94;
            // 
            // txtOverallPriceInRelateDesign
            // 
            this.txtOverallPriceInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPriceInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtOverallPriceInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallPriceInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPriceInRelateDesign.Location = new System.Drawing.Point(536, 240);
            this.txtOverallPriceInRelateDesign.MaxScaleDigits = 4;
            this.txtOverallPriceInRelateDesign.MONEY = true;
            this.txtOverallPriceInRelateDesign.Name = "txtOverallPriceInRelateDesign";
            this.txtOverallPriceInRelateDesign.NUMERIC = true;
            this.txtOverallPriceInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPriceInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInRelateDesign.ReadOnly = true;
            this.txtOverallPriceInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPriceInRelateDesign.Size = new System.Drawing.Size(73, 20);
            this.txtOverallPriceInRelateDesign.TabIndex = 14;
            this.txtOverallPriceInRelateDesign.Text = "0";
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(616, 242);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 13);
            this.label53.TabIndex = 85;
            this.label53.Text = "قیمت کل:";
            // 
            // txtVahedPriceInRelateDesign
            // 
            this.txtVahedPriceInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPriceInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtVahedPriceInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVahedPriceInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPriceInRelateDesign.Location = new System.Drawing.Point(536, 214);
            this.txtVahedPriceInRelateDesign.MaxScaleDigits = 4;
            this.txtVahedPriceInRelateDesign.MONEY = true;
            this.txtVahedPriceInRelateDesign.Name = "txtVahedPriceInRelateDesign";
            this.txtVahedPriceInRelateDesign.NUMERIC = true;
            this.txtVahedPriceInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPriceInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPriceInRelateDesign.Size = new System.Drawing.Size(73, 20);
            this.txtVahedPriceInRelateDesign.TabIndex = 13;
            this.txtVahedPriceInRelateDesign.Tag = "";
            this.txtVahedPriceInRelateDesign.Text = "0";
            this.txtVahedPriceInRelateDesign.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(616, 216);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(61, 13);
            this.label35.TabIndex = 83;
            this.label35.Text = "قیمت واحد:";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(404, 190);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "ساعت:";
            // 
            // txtDeliveryHourInRelateDesign
            // 
            this.txtDeliveryHourInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDeliveryHourInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtDeliveryHourInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeliveryHourInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryHourInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryHourInRelateDesign.Location = new System.Drawing.Point(363, 188);
            this.txtDeliveryHourInRelateDesign.MaxScaleDigits = 4;
            this.txtDeliveryHourInRelateDesign.MONEY = false;
            this.txtDeliveryHourInRelateDesign.Name = "txtDeliveryHourInRelateDesign";
            this.txtDeliveryHourInRelateDesign.NUMERIC = true;
            this.txtDeliveryHourInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDeliveryHourInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryHourInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtDeliveryHourInRelateDesign.Size = new System.Drawing.Size(34, 20);
            this.txtDeliveryHourInRelateDesign.TabIndex = 12;
            this.txtDeliveryHourInRelateDesign.Text = "8";
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(616, 190);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(61, 13);
            this.label34.TabIndex = 80;
            this.label34.Text = "تاریخ تحویل:";
            // 
            // txtDesignTitle
            // 
            this.txtDesignTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDesignTitle.ALLOW_NEGATIVE = true;
            this.txtDesignTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesignTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesignTitle.Location = new System.Drawing.Point(244, 20);
            this.txtDesignTitle.MaxScaleDigits = 4;
            this.txtDesignTitle.MONEY = false;
            this.txtDesignTitle.Name = "txtDesignTitle";
            this.txtDesignTitle.NUMERIC = false;
            this.txtDesignTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDesignTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtDesignTitle.Size = new System.Drawing.Size(365, 20);
            this.txtDesignTitle.TabIndex = 0;
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(615, 22);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(73, 13);
            this.label38.TabIndex = 77;
            this.label38.Text = "عنوان طراحی:";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(615, 50);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 13);
            this.label31.TabIndex = 64;
            this.label31.Text = "اندازه:";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(332, 48);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(37, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = "ارتفاع:";
            // 
            // txtHeightInRelateDesign
            // 
            this.txtHeightInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtHeightInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtHeightInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeightInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeightInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeightInRelateDesign.Location = new System.Drawing.Point(291, 46);
            this.txtHeightInRelateDesign.MaxScaleDigits = 4;
            this.txtHeightInRelateDesign.MONEY = false;
            this.txtHeightInRelateDesign.Name = "txtHeightInRelateDesign";
            this.txtHeightInRelateDesign.NUMERIC = true;
            this.txtHeightInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtHeightInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeightInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtHeightInRelateDesign.Size = new System.Drawing.Size(34, 20);
            this.txtHeightInRelateDesign.TabIndex = 5;
            this.txtHeightInRelateDesign.Text = "1";
            this.txtHeightInRelateDesign.TextChanged += new System.EventHandler(this.txtWidthAndHeightInRelateDesign_TextChanged);
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(416, 48);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(36, 13);
            this.label33.TabIndex = 2;
            this.label33.Text = "عرض:";
            // 
            // txtQtyInRelateDesign
            // 
            this.txtQtyInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtQtyInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyInRelateDesign.Location = new System.Drawing.Point(536, 72);
            this.txtQtyInRelateDesign.MaxScaleDigits = 4;
            this.txtQtyInRelateDesign.MONEY = false;
            this.txtQtyInRelateDesign.Name = "txtQtyInRelateDesign";
            this.txtQtyInRelateDesign.NUMERIC = true;
            this.txtQtyInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyInRelateDesign.Size = new System.Drawing.Size(73, 20);
            this.txtQtyInRelateDesign.TabIndex = 7;
            this.txtQtyInRelateDesign.Text = "1";
            this.txtQtyInRelateDesign.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // txtWidthInRelateDesign
            // 
            this.txtWidthInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtWidthInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtWidthInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidthInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidthInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidthInRelateDesign.Location = new System.Drawing.Point(375, 46);
            this.txtWidthInRelateDesign.MaxScaleDigits = 4;
            this.txtWidthInRelateDesign.MONEY = false;
            this.txtWidthInRelateDesign.Name = "txtWidthInRelateDesign";
            this.txtWidthInRelateDesign.NUMERIC = true;
            this.txtWidthInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtWidthInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidthInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtWidthInRelateDesign.Size = new System.Drawing.Size(34, 20);
            this.txtWidthInRelateDesign.TabIndex = 3;
            this.txtWidthInRelateDesign.Text = "1";
            this.txtWidthInRelateDesign.TextChanged += new System.EventHandler(this.txtWidthAndHeightInRelateDesign_TextChanged);
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(616, 74);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(34, 13);
            this.label36.TabIndex = 70;
            this.label36.Text = "تعداد:";
            // 
            // txtDescriptionInRelateDesign
            // 
            this.txtDescriptionInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescriptionInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtDescriptionInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescriptionInRelateDesign.Location = new System.Drawing.Point(244, 98);
            this.txtDescriptionInRelateDesign.MaxScaleDigits = 4;
            this.txtDescriptionInRelateDesign.MONEY = false;
            this.txtDescriptionInRelateDesign.Multiline = true;
            this.txtDescriptionInRelateDesign.Name = "txtDescriptionInRelateDesign";
            this.txtDescriptionInRelateDesign.NUMERIC = false;
            this.txtDescriptionInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescriptionInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInRelateDesign.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriptionInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtDescriptionInRelateDesign.Size = new System.Drawing.Size(365, 58);
            this.txtDescriptionInRelateDesign.TabIndex = 8;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(615, 100);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(87, 13);
            this.label30.TabIndex = 62;
            this.label30.Text = "توضیحات طراحی:";
            // 
            // lblRelateDesignerInRelatedDesign
            // 
            this.lblRelateDesignerInRelatedDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRelateDesignerInRelatedDesign.AutoSize = true;
            this.lblRelateDesignerInRelatedDesign.Location = new System.Drawing.Point(615, 166);
            this.lblRelateDesignerInRelatedDesign.Name = "lblRelateDesignerInRelatedDesign";
            this.lblRelateDesignerInRelatedDesign.Size = new System.Drawing.Size(62, 13);
            this.lblRelateDesignerInRelatedDesign.TabIndex = 61;
            this.lblRelateDesignerInRelatedDesign.Text = "طراح مرتبط:";
            // 
            // rdbMInRelateDesign
            // 
            this.rdbMInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMInRelateDesign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbMInRelateDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbMInRelateDesign.Location = new System.Drawing.Point(250, 48);
            this.rdbMInRelateDesign.Name = "rdbMInRelateDesign";
            this.rdbMInRelateDesign.Size = new System.Drawing.Size(35, 17);
            this.rdbMInRelateDesign.TabIndex = 89;
            this.rdbMInRelateDesign.Text = "متر";
            this.rdbMInRelateDesign.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbCMInRelateDesign
            // 
            this.rdbCMInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbCMInRelateDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbCMInRelateDesign.Location = new System.Drawing.Point(173, 48);
            this.rdbCMInRelateDesign.Name = "rdbCMInRelateDesign";
            this.rdbCMInRelateDesign.Size = new System.Drawing.Size(71, 17);
            this.rdbCMInRelateDesign.TabIndex = 90;
            this.rdbCMInRelateDesign.Text = "سانتی متر";
            this.rdbCMInRelateDesign.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbCMInRelateDesign_ToggleStateChanged);
            // 
            // cmxDefaultPaperSizesInRelateDesign
            // 
            this.cmxDefaultPaperSizesInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultPaperSizesInRelateDesign.AutoCompleteDisplayMember = "name";
            this.cmxDefaultPaperSizesInRelateDesign.AutoCompleteValueMember = "id";
            this.cmxDefaultPaperSizesInRelateDesign.DataSource = this.defaultPaperSizesBindingSources1;
            this.cmxDefaultPaperSizesInRelateDesign.DisplayMember = "name";
            this.cmxDefaultPaperSizesInRelateDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultPaperSizesInRelateDesign.Location = new System.Drawing.Point(458, 46);
            this.cmxDefaultPaperSizesInRelateDesign.Name = "cmxDefaultPaperSizesInRelateDesign";
            this.cmxDefaultPaperSizesInRelateDesign.Size = new System.Drawing.Size(151, 19);
            this.cmxDefaultPaperSizesInRelateDesign.TabIndex = 87;
            this.cmxDefaultPaperSizesInRelateDesign.Text = "انتخاب کنید";
            this.cmxDefaultPaperSizesInRelateDesign.ValueMember = "id";
            this.cmxDefaultPaperSizesInRelateDesign.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged);
            // 
            // defaultPaperSizesBindingSources1
            // 
            this.defaultPaperSizesBindingSources1.DataMember = "defaultPaperSize";
            this.defaultPaperSizesBindingSources1.DataSource = this.renveRiaDataSet1;
            // 
            // renveRiaDataSet1
            // 
            this.renveRiaDataSet1.DataSetName = "renveRiaDataSet";
            this.renveRiaDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmxRelateDesignerInRelatedDesign
            // 
            this.cmxRelateDesignerInRelatedDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRelateDesignerInRelatedDesign.AutoCompleteDisplayMember = "name";
            this.cmxRelateDesignerInRelatedDesign.AutoCompleteValueMember = "id";
            this.cmxRelateDesignerInRelatedDesign.DataSource = this.usersBindingSource1;
            this.cmxRelateDesignerInRelatedDesign.DisplayMember = "name";
            this.cmxRelateDesignerInRelatedDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRelateDesignerInRelatedDesign.Location = new System.Drawing.Point(244, 163);
            this.cmxRelateDesignerInRelatedDesign.Name = "cmxRelateDesignerInRelatedDesign";
            this.cmxRelateDesignerInRelatedDesign.Size = new System.Drawing.Size(365, 19);
            this.cmxRelateDesignerInRelatedDesign.TabIndex = 86;
            this.cmxRelateDesignerInRelatedDesign.Text = "انتخاب کنید";
            this.cmxRelateDesignerInRelatedDesign.ValueMember = "id";
            // 
            // usersBindingSource1
            // 
            this.usersBindingSource1.DataMember = "users";
            this.usersBindingSource1.DataSource = this.renveRiaDataSet1;
            // 
            // btnPrevPhaseRelatedDesign
            // 
            this.btnPrevPhaseRelatedDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevPhaseRelatedDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrevPhaseRelatedDesign.Image = global::mChapyar.Properties.Resources.next1;
            this.btnPrevPhaseRelatedDesign.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrevPhaseRelatedDesign.Location = new System.Drawing.Point(628, 267);
            this.btnPrevPhaseRelatedDesign.Name = "btnPrevPhaseRelatedDesign";
            this.btnPrevPhaseRelatedDesign.Size = new System.Drawing.Size(71, 25);
            this.btnPrevPhaseRelatedDesign.TabIndex = 93;
            this.btnPrevPhaseRelatedDesign.Text = "مرحله قبل";
            this.btnPrevPhaseRelatedDesign.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrevPhaseRelatedDesign, "مرحله قبل: اندازه و دیگر مشخصات" + "\r\npage down");
            this.btnPrevPhaseRelatedDesign.Click += new System.EventHandler(this.btnPrevPhaseRelatedDesign_Click);
            // 
            // btnCopyFromTxtOrderItemCaptionInRelatedDesign
            // 
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Image = global::mChapyar.Properties.Resources.paste1;
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Location = new System.Drawing.Point(209, 20);
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Name = "btnCopyFromTxtOrderItemCaptionInRelatedDesign";
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Size = new System.Drawing.Size(29, 20);
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.TabIndex = 92;
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Click += new System.EventHandler(this.btnCopyFromTxtOrderItemCaptionInRelatedDesign_Click);
            // 
            // btnSearchUsers
            // 
            this.btnSearchUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchUsers.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchUsers.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchUsers.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchUsers.Location = new System.Drawing.Point(209, 163);
            this.btnSearchUsers.Name = "btnSearchUsers";
            this.btnSearchUsers.Size = new System.Drawing.Size(29, 19);
            this.btnSearchUsers.TabIndex = 88;
            this.btnSearchUsers.Text = "...";
            this.btnSearchUsers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchUsers.Click += new System.EventHandler(this.btnSearchUsers_Click);
            // 
            // btnNextPhase_RelateDesign
            // 
            this.btnNextPhase_RelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_RelateDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_RelateDesign.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnNextPhase_RelateDesign.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_RelateDesign.Location = new System.Drawing.Point(549, 267);
            this.btnNextPhase_RelateDesign.Name = "btnNextPhase_RelateDesign";
            this.btnNextPhase_RelateDesign.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhase_RelateDesign.TabIndex = 15;
            this.btnNextPhase_RelateDesign.Text = "مرحله بعد";
            this.btnNextPhase_RelateDesign.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhase_RelateDesign, "مرحله بعد: خدمات مرتبط" + "\r\npage up");
            this.btnNextPhase_RelateDesign.Click += new System.EventHandler(this.btnNextPhase_RelateDesign_Click);
            // 
            // pageRelateServices
            // 
            this.pageRelateServices.Controls.Add(this.ucManageRefServices1);
            this.pageRelateServices.ItemSize = new System.Drawing.SizeF(77F, 28F);
            this.pageRelateServices.Location = new System.Drawing.Point(10, 37);
            this.pageRelateServices.Name = "pageRelateServices";
            this.pageRelateServices.Size = new System.Drawing.Size(735, 303);
            this.pageRelateServices.Text = "خدمات مرتبط";
            // 
            // ucManageRefServices1
            // 
            this.ucManageRefServices1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucManageRefServices1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucManageRefServices1.Location = new System.Drawing.Point(0, 0);
            this.ucManageRefServices1.Name = "ucManageRefServices1";
            this.ucManageRefServices1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucManageRefServices1.Size = new System.Drawing.Size(735, 303);
            this.ucManageRefServices1.TabIndex = 0;
            // 
            // pagePriceCalc
            // 
            this.pagePriceCalc.Controls.Add(this.gpxPriceCalc);
            this.pagePriceCalc.ItemSize = new System.Drawing.SizeF(160F, 28F);
            this.pagePriceCalc.Location = new System.Drawing.Point(10, 36);
            this.pagePriceCalc.Name = "pagePriceCalc";
            this.pagePriceCalc.Size = new System.Drawing.Size(713, 304);
            this.pagePriceCalc.Text = "محاسبه قیمت و ثبت در لیست";
            // 
            // gpxPriceCalc
            // 
            this.gpxPriceCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxPriceCalc.Controls.Add(this.fadpDeliveryDateInItem);
            this.gpxPriceCalc.Controls.Add(this.lblDeliveryDateInKala);
            this.gpxPriceCalc.Controls.Add(this.txtDeliveryHourInItem);
            this.gpxPriceCalc.Controls.Add(this.lblHourInKala);
            this.gpxPriceCalc.Controls.Add(this.txtOverallItemPrice);
            this.gpxPriceCalc.Controls.Add(this.txtOverallKalaPrice);
            this.gpxPriceCalc.Controls.Add(this.txtOverallDesignPrice);
            this.gpxPriceCalc.Controls.Add(this.label56);
            this.gpxPriceCalc.Controls.Add(this.txtOverallServicesPrice);
            this.gpxPriceCalc.Controls.Add(this.label37);
            this.gpxPriceCalc.Controls.Add(this.lblOverallDesignPrice);
            this.gpxPriceCalc.Controls.Add(this.lblOverallServicesPrice);
            this.gpxPriceCalc.Controls.Add(this.btnConfirmAndNextPhase_priceCalc);
            this.gpxPriceCalc.Controls.Add(this.btnNextPhase_priceCalc);
            this.gpxPriceCalc.Controls.Add(this.btnRefresh_OrderItem);
            this.gpxPriceCalc.Controls.Add(this.btnAddToBasket);
            this.gpxPriceCalc.Location = new System.Drawing.Point(3, 3);
            this.gpxPriceCalc.Name = "gpxPriceCalc";
            this.gpxPriceCalc.Size = new System.Drawing.Size(707, 298);
            this.gpxPriceCalc.TabIndex = 0;
            this.gpxPriceCalc.TabStop = false;
            // 
            // fadpDeliveryDateInItem
            // 
            this.fadpDeliveryDateInItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpDeliveryDateInItem.Location = new System.Drawing.Point(446, 147);
            this.fadpDeliveryDateInItem.Name = "fadpDeliveryDateInItem";
            this.fadpDeliveryDateInItem.Size = new System.Drawing.Size(141, 20);
            this.fadpDeliveryDateInItem.TabIndex = 95;
            // 
            // lblDeliveryDateInKala
            // 
            this.lblDeliveryDateInKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeliveryDateInKala.AutoSize = true;
            this.lblDeliveryDateInKala.Location = new System.Drawing.Point(593, 149);
            this.lblDeliveryDateInKala.Name = "lblDeliveryDateInKala";
            this.lblDeliveryDateInKala.Size = new System.Drawing.Size(61, 13);
            this.lblDeliveryDateInKala.TabIndex = 53;
            this.lblDeliveryDateInKala.Text = "تاریخ تحویل:";
            // 
            // txtDeliveryHourInItem
            // 
            this.txtDeliveryHourInItem.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDeliveryHourInItem.ALLOW_NEGATIVE = true;
            this.txtDeliveryHourInItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeliveryHourInItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryHourInItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryHourInItem.Location = new System.Drawing.Point(357, 147);
            this.txtDeliveryHourInItem.MaxScaleDigits = 4;
            this.txtDeliveryHourInItem.MONEY = false;
            this.txtDeliveryHourInItem.Name = "txtDeliveryHourInItem";
            this.txtDeliveryHourInItem.NUMERIC = true;
            this.txtDeliveryHourInItem.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDeliveryHourInItem.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryHourInItem.SELECT_ALL_ON_FOCUS = true;
            this.txtDeliveryHourInItem.Size = new System.Drawing.Size(34, 20);
            this.txtDeliveryHourInItem.TabIndex = 51;
            this.txtDeliveryHourInItem.Text = "8";
            // 
            // lblHourInKala
            // 
            this.lblHourInKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHourInKala.AutoSize = true;
            this.lblHourInKala.Location = new System.Drawing.Point(398, 149);
            this.lblHourInKala.Name = "lblHourInKala";
            this.lblHourInKala.Size = new System.Drawing.Size(42, 13);
            this.lblHourInKala.TabIndex = 52;
            this.lblHourInKala.Text = "ساعت:";
            // 
            // txtOverallItemPrice
            // 
            this.txtOverallItemPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallItemPrice.ALLOW_NEGATIVE = true;
            this.txtOverallItemPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallItemPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallItemPrice.Location = new System.Drawing.Point(357, 121);
            this.txtOverallItemPrice.MaxScaleDigits = 4;
            this.txtOverallItemPrice.MONEY = true;
            this.txtOverallItemPrice.Name = "txtOverallItemPrice";
            this.txtOverallItemPrice.NUMERIC = true;
            this.txtOverallItemPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallItemPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemPrice.ReadOnly = true;
            this.txtOverallItemPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallItemPrice.Size = new System.Drawing.Size(230, 20);
            this.txtOverallItemPrice.TabIndex = 3;
            this.txtOverallItemPrice.Text = "0";
            // 
            // txtOverallKalaPrice
            // 
            this.txtOverallKalaPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallKalaPrice.ALLOW_NEGATIVE = true;
            this.txtOverallKalaPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallKalaPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallKalaPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallKalaPrice.Location = new System.Drawing.Point(357, 26);
            this.txtOverallKalaPrice.MaxScaleDigits = 4;
            this.txtOverallKalaPrice.MONEY = true;
            this.txtOverallKalaPrice.Name = "txtOverallKalaPrice";
            this.txtOverallKalaPrice.NUMERIC = true;
            this.txtOverallKalaPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallKalaPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallKalaPrice.ReadOnly = true;
            this.txtOverallKalaPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallKalaPrice.Size = new System.Drawing.Size(230, 20);
            this.txtOverallKalaPrice.TabIndex = 0;
            this.txtOverallKalaPrice.Text = "0";
            this.txtOverallKalaPrice.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // txtOverallDesignPrice
            // 
            this.txtOverallDesignPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallDesignPrice.ALLOW_NEGATIVE = true;
            this.txtOverallDesignPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallDesignPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDesignPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallDesignPrice.Location = new System.Drawing.Point(357, 78);
            this.txtOverallDesignPrice.MaxScaleDigits = 4;
            this.txtOverallDesignPrice.MONEY = true;
            this.txtOverallDesignPrice.Name = "txtOverallDesignPrice";
            this.txtOverallDesignPrice.NUMERIC = true;
            this.txtOverallDesignPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallDesignPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDesignPrice.ReadOnly = true;
            this.txtOverallDesignPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallDesignPrice.Size = new System.Drawing.Size(230, 20);
            this.txtOverallDesignPrice.TabIndex = 2;
            this.txtOverallDesignPrice.Text = "0";
            this.txtOverallDesignPrice.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // label56
            // 
            this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(593, 121);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(59, 13);
            this.label56.TabIndex = 0;
            this.label56.Text = "مجموع کل:";
            // 
            // txtOverallServicesPrice
            // 
            this.txtOverallServicesPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallServicesPrice.ALLOW_NEGATIVE = true;
            this.txtOverallServicesPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallServicesPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallServicesPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallServicesPrice.Location = new System.Drawing.Point(357, 52);
            this.txtOverallServicesPrice.MaxScaleDigits = 4;
            this.txtOverallServicesPrice.MONEY = true;
            this.txtOverallServicesPrice.Name = "txtOverallServicesPrice";
            this.txtOverallServicesPrice.NUMERIC = true;
            this.txtOverallServicesPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallServicesPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallServicesPrice.ReadOnly = true;
            this.txtOverallServicesPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallServicesPrice.Size = new System.Drawing.Size(230, 20);
        }
    }
}
