namespace BELNOREL.ChapyarForms
{
    public partial class frmOrder
    {
        private void InitializeComponentPart4()
        {
            this.myTableLayoutPanel3.RowCount = 5;
            this.myTableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.Size = new global::System.Drawing.Size(751, 173);
            this.myTableLayoutPanel3.TabIndex = 7;
            // 
            // chxTransfeeItSelf
            // 
            this.chxTransfeeItSelf.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.chxTransfeeItSelf.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.myTableLayoutPanel3.SetColumnSpan(this.chxTransfeeItSelf, 2);
            this.chxTransfeeItSelf.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.chxTransfeeItSelf.Location = new global::System.Drawing.Point(442, 1);
            this.chxTransfeeItSelf.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chxTransfeeItSelf.Name = "chxTransfeeItSelf";
            this.chxTransfeeItSelf.Size = new global::System.Drawing.Size(212, 17);
            this.chxTransfeeItSelf.TabIndex = 0;
            this.chxTransfeeItSelf.Text = "خود مشتری، سفارش را تحویل می گیرد.";
            this.chxTransfeeItSelf.ToggleState = global::Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // txtdeliverymoreDetails
            // 
            this.txtdeliverymoreDetails.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtdeliverymoreDetails.ALLOW_NEGATIVE = true;
            this.txtdeliverymoreDetails.AllowedCharacter = "";
            this.txtdeliverymoreDetails.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtdeliverymoreDetails.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtdeliverymoreDetails.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel3.SetColumnSpan(this.txtdeliverymoreDetails, 3);
            this.txtdeliverymoreDetails.ErrorMessage = null;
            this.txtdeliverymoreDetails.IsRequired = false;
            this.txtdeliverymoreDetails.Location = new global::System.Drawing.Point(282, 152);
            this.txtdeliverymoreDetails.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtdeliverymoreDetails.MaxScaleDigits = 4;
            this.txtdeliverymoreDetails.MONEY = false;
            this.txtdeliverymoreDetails.Name = "txtdeliverymoreDetails";
            this.txtdeliverymoreDetails.NUMERIC = false;
            this.txtdeliverymoreDetails.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtdeliverymoreDetails.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtdeliverymoreDetails.SELECT_ALL_ON_FOCUS = true;
            this.txtdeliverymoreDetails.Size = new global::System.Drawing.Size(372, 20);
            this.txtdeliverymoreDetails.TabIndex = 6;
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDeliveryAddress.ALLOW_NEGATIVE = true;
            this.txtDeliveryAddress.AllowedCharacter = "";
            this.txtDeliveryAddress.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeliveryAddress.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryAddress.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel3.SetColumnSpan(this.txtDeliveryAddress, 3);
            this.txtDeliveryAddress.ErrorMessage = null;
            this.txtDeliveryAddress.IsRequired = false;
            this.txtDeliveryAddress.Location = new global::System.Drawing.Point(282, 67);
            this.txtDeliveryAddress.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtDeliveryAddress.MaxLength = 1000;
            this.txtDeliveryAddress.MaxScaleDigits = 4;
            this.txtDeliveryAddress.MONEY = false;
            this.txtDeliveryAddress.Multiline = true;
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.NUMERIC = false;
            this.txtDeliveryAddress.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtDeliveryAddress.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryAddress.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.txtDeliveryAddress.SELECT_ALL_ON_FOCUS = true;
            this.txtDeliveryAddress.Size = new global::System.Drawing.Size(372, 83);
            this.txtDeliveryAddress.TabIndex = 5;
            // 
            // label48
            // 
            this.label48.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label48.AutoSize = true;
            this.label48.Location = new global::System.Drawing.Point(660, 155);
            this.label48.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label48.Name = "label48";
            this.label48.Size = new global::System.Drawing.Size(88, 13);
            this.label48.TabIndex = 4;
            this.label48.Text = "مشخصات بیشتر:";
            // 
            // label27
            // 
            this.label27.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.Location = new global::System.Drawing.Point(660, 23);
            this.label27.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label27.Name = "label27";
            this.label27.Size = new global::System.Drawing.Size(60, 13);
            this.label27.TabIndex = 6;
            this.label27.Text = "نحوه تحویل:";
            // 
            // lblDeliveryAddress
            // 
            this.lblDeliveryAddress.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.lblDeliveryAddress.AutoSize = true;
            this.lblDeliveryAddress.Location = new global::System.Drawing.Point(660, 102);
            this.lblDeliveryAddress.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblDeliveryAddress.Name = "lblDeliveryAddress";
            this.lblDeliveryAddress.Size = new global::System.Drawing.Size(36, 13);
            this.lblDeliveryAddress.TabIndex = 4;
            this.lblDeliveryAddress.Text = "آدرس:";
            // 
            // cmxDeliveryType
            // 
            this.cmxDeliveryType.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDeliveryType.AutoCompleteDisplayMember = "name";
            this.cmxDeliveryType.AutoCompleteValueMember = "id";
            this.cmxDeliveryType.DataSource = this.idNameTableBindingSource1;
            this.cmxDeliveryType.DisplayMember = "name";
            this.cmxDeliveryType.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDeliveryType.Location = new global::System.Drawing.Point(490, 20);
            this.cmxDeliveryType.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxDeliveryType.Name = "cmxDeliveryType";
            this.cmxDeliveryType.Size = new global::System.Drawing.Size(164, 19);
            this.cmxDeliveryType.TabIndex = 1;
            this.cmxDeliveryType.Text = "انتخاب کنید";
            this.cmxDeliveryType.ValueMember = "id";
            // 
            // btnShowDeliveryTypes
            // 
            this.btnShowDeliveryTypes.AutoSize = true;
            this.btnShowDeliveryTypes.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowDeliveryTypes.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnShowDeliveryTypes.ImageAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowDeliveryTypes.Location = new global::System.Drawing.Point(452, 20);
            this.btnShowDeliveryTypes.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnShowDeliveryTypes.Name = "btnShowDeliveryTypes";
            this.btnShowDeliveryTypes.Size = new global::System.Drawing.Size(32, 18);
            this.btnShowDeliveryTypes.TabIndex = 2;
            this.btnShowDeliveryTypes.Text = "...";
            this.btnShowDeliveryTypes.TextImageRelation = global::System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // label46
            // 
            this.label46.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label46.AutoSize = true;
            this.label46.Location = new global::System.Drawing.Point(660, 46);
            this.label46.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label46.Name = "label46";
            this.label46.Size = new global::System.Drawing.Size(84, 13);
            this.label46.TabIndex = 4;
            this.label46.Text = "نام تحویل گیرنده:";
            // 
            // txtDeliveryTel
            // 
            this.txtDeliveryTel.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDeliveryTel.ALLOW_NEGATIVE = true;
            this.txtDeliveryTel.AllowedCharacter = "";
            this.txtDeliveryTel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeliveryTel.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryTel.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryTel.ErrorMessage = null;
            this.txtDeliveryTel.IsRequired = false;
            this.txtDeliveryTel.Location = new global::System.Drawing.Point(282, 43);
            this.txtDeliveryTel.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtDeliveryTel.MaxLength = 500;
            this.txtDeliveryTel.MaxScaleDigits = 4;
            this.txtDeliveryTel.MONEY = false;
            this.txtDeliveryTel.Name = "txtDeliveryTel";
            this.txtDeliveryTel.NUMERIC = false;
            this.txtDeliveryTel.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtDeliveryTel.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryTel.SELECT_ALL_ON_FOCUS = true;
            this.txtDeliveryTel.Size = new global::System.Drawing.Size(154, 20);
            this.txtDeliveryTel.TabIndex = 4;
            // 
            // txtDeliveryName
            // 
            this.txtDeliveryName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDeliveryName.ALLOW_NEGATIVE = true;
            this.txtDeliveryName.AllowedCharacter = "";
            this.txtDeliveryName.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeliveryName.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryName.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryName.ErrorMessage = null;
            this.txtDeliveryName.IsRequired = false;
            this.txtDeliveryName.Location = new global::System.Drawing.Point(490, 43);
            this.txtDeliveryName.MaxLength = 500;
            this.txtDeliveryName.MaxScaleDigits = 4;
            this.txtDeliveryName.MONEY = false;
            this.txtDeliveryName.Name = "txtDeliveryName";
            this.txtDeliveryName.NUMERIC = false;
            this.txtDeliveryName.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtDeliveryName.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryName.SELECT_ALL_ON_FOCUS = true;
            this.txtDeliveryName.Size = new global::System.Drawing.Size(164, 20);
            this.txtDeliveryName.TabIndex = 3;
            // 
            // label47
            // 
            this.label47.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label47.AutoSize = true;
            this.label47.Location = new global::System.Drawing.Point(442, 46);
            this.label47.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label47.Name = "label47";
            this.label47.Size = new global::System.Drawing.Size(32, 13);
            this.label47.TabIndex = 4;
            this.label47.Text = "تلفن:";
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.AutoSize = true;
            this.groupBox9.Controls.Add(this.myTableLayoutPanel2);
            this.groupBox9.Location = new global::System.Drawing.Point(3, 202);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new global::System.Drawing.Size(757, 339);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "قیمت ها";
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel2.ColumnCount = 11;
            this.myTableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel2.Controls.Add(this.label49, 0, 0);
            this.myTableLayoutPanel2.Controls.Add(this.txtEzafatPrice, 1, 0);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallOrderPrice, 1, 5);
            this.myTableLayoutPanel2.Controls.Add(this.label50, 0, 5);
            this.myTableLayoutPanel2.Controls.Add(this.txtDiscount, 1, 4);
            this.myTableLayoutPanel2.Controls.Add(this.label24, 0, 4);
            this.myTableLayoutPanel2.Controls.Add(this.txtKasr100, 1, 3);
            this.myTableLayoutPanel2.Controls.Add(this.label52, 0, 1);
            this.myTableLayoutPanel2.Controls.Add(this.label51, 0, 3);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallItemsPrices, 1, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallOrderServicesPrice, 1, 2);
            this.myTableLayoutPanel2.Controls.Add(this.lblOverallOrderservicesPrice, 0, 2);
            this.myTableLayoutPanel2.Controls.Add(this.chxConsiderTaxAsHazine, 6, 1);
            this.myTableLayoutPanel2.Controls.Add(this.chxPrintGardeshKar, 2, 6);
            this.myTableLayoutPanel2.Controls.Add(this.chxPrintFactor, 1, 6);
            this.myTableLayoutPanel2.Controls.Add(this.label58, 2, 4);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallDiscountPercent, 3, 4);
            this.myTableLayoutPanel2.Controls.Add(this.label68, 4, 3);
            this.myTableLayoutPanel2.Controls.Add(this.btnSubmit_main, 1, 7);
            this.myTableLayoutPanel2.Controls.Add(this.btnCancel, 2, 7);
            this.myTableLayoutPanel2.Controls.Add(this.btnRefresh_Order, 1, 8);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallItemsTax, 4, 1);
            this.myTableLayoutPanel2.Controls.Add(this.lblOverallItemsTax, 3, 1);
            this.myTableLayoutPanel2.Controls.Add(this.lblVat, 6, 6);
            this.myTableLayoutPanel2.Controls.Add(this.lblAvarez, 6, 7);
            this.myTableLayoutPanel2.Controls.Add(this.txtVatPrice, 7, 6);
            this.myTableLayoutPanel2.Controls.Add(this.txtAvarezPrice, 7, 7);
            this.myTableLayoutPanel2.Controls.Add(this.lblVatPercent, 8, 6);
            this.myTableLayoutPanel2.Controls.Add(this.lblAvarezPercent, 8, 7);
            this.myTableLayoutPanel2.Controls.Add(this.txtVatPercent, 9, 6);
            this.myTableLayoutPanel2.Controls.Add(this.txtAvarezPercent, 9, 7);
            this.myTableLayoutPanel2.Controls.Add(this.cmxRoundUntil, 5, 3);
            this.myTableLayoutPanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel2.Location = new global::System.Drawing.Point(3, 17);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RowCount = 10;
            this.myTableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel2.Size = new global::System.Drawing.Size(751, 319);
            this.myTableLayoutPanel2.TabIndex = 30;
            // 
            // label49
            // 
            this.label49.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label49.AutoSize = true;
            this.label49.Location = new global::System.Drawing.Point(641, 4);
            this.label49.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label49.Name = "label49";
            this.label49.Size = new global::System.Drawing.Size(43, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "اضافات:";
            // 
            // txtEzafatPrice
            // 
            this.txtEzafatPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtEzafatPrice.ALLOW_NEGATIVE = false;
            this.txtEzafatPrice.AllowedCharacter = "";
            this.txtEzafatPrice.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtEzafatPrice.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEzafatPrice.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtEzafatPrice, 3);
            this.txtEzafatPrice.ErrorMessage = null;
            this.txtEzafatPrice.IsRequired = false;
            this.txtEzafatPrice.Location = new global::System.Drawing.Point(461, 1);
            this.txtEzafatPrice.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtEzafatPrice.MaxScaleDigits = 0;
            this.txtEzafatPrice.MONEY = true;
            this.txtEzafatPrice.Name = "txtEzafatPrice";
            this.txtEzafatPrice.NUMERIC = true;
            this.txtEzafatPrice.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtEzafatPrice.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEzafatPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtEzafatPrice.Size = new global::System.Drawing.Size(174, 20);
            this.txtEzafatPrice.TabIndex = 1;
            this.txtEzafatPrice.Text = "0";
            // 
            // txtOverallOrderPrice
            // 
            this.txtOverallOrderPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallOrderPrice.ALLOW_NEGATIVE = false;
            this.txtOverallOrderPrice.AllowedCharacter = "";
            this.txtOverallOrderPrice.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallOrderPrice.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderPrice.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtOverallOrderPrice, 3);
            this.txtOverallOrderPrice.ErrorMessage = null;
            this.txtOverallOrderPrice.IsRequired = false;
            this.txtOverallOrderPrice.Location = new global::System.Drawing.Point(461, 121);
            this.txtOverallOrderPrice.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtOverallOrderPrice.MaxScaleDigits = 4;
            this.txtOverallOrderPrice.MONEY = true;
            this.txtOverallOrderPrice.Name = "txtOverallOrderPrice";
            this.txtOverallOrderPrice.NUMERIC = true;
            this.txtOverallOrderPrice.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtOverallOrderPrice.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderPrice.ReadOnly = true;
            this.txtOverallOrderPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallOrderPrice.Size = new global::System.Drawing.Size(174, 20);
            this.txtOverallOrderPrice.TabIndex = 23;
            this.txtOverallOrderPrice.Text = "0";
            // 
            // label50
            // 
            this.label50.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label50.AutoSize = true;
            this.label50.Location = new global::System.Drawing.Point(641, 124);
            this.label50.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label50.Name = "label50";
            this.label50.Size = new global::System.Drawing.Size(66, 13);
            this.label50.TabIndex = 22;
            this.label50.Text = "قیمت نهایی:";
            // 
            // txtDiscount
            // 
            this.txtDiscount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDiscount.ALLOW_NEGATIVE = false;
            this.txtDiscount.AllowedCharacter = "";
            this.txtDiscount.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscount.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDiscount.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.ErrorMessage = null;
            this.txtDiscount.IsRequired = false;
            this.txtDiscount.Location = new global::System.Drawing.Point(541, 99);
            this.txtDiscount.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtDiscount.MaxScaleDigits = 0;
            this.txtDiscount.MONEY = true;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.NUMERIC = true;
            this.txtDiscount.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtDiscount.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDiscount.SELECT_ALL_ON_FOCUS = true;
            this.txtDiscount.Size = new global::System.Drawing.Size(94, 20);
            this.txtDiscount.TabIndex = 20;
            this.txtDiscount.Text = "0";
            // 
            // label24
            // 
            this.label24.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label24.AutoSize = true;
            this.label24.Location = new global::System.Drawing.Point(641, 102);
            this.label24.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label24.Name = "label24";
            this.label24.Size = new global::System.Drawing.Size(41, 13);
            this.label24.TabIndex = 19;
            this.label24.Text = "تخفیف:";
            // 
            // txtKasr100
            // 
            this.txtKasr100.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtKasr100.ALLOW_NEGATIVE = false;
            this.txtKasr100.AllowedCharacter = "";
            this.txtKasr100.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtKasr100.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtKasr100.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtKasr100, 3);
            this.txtKasr100.ErrorMessage = null;
            this.txtKasr100.IsRequired = false;
            this.txtKasr100.Location = new global::System.Drawing.Point(461, 77);
            this.txtKasr100.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtKasr100.MaxScaleDigits = 0;
            this.txtKasr100.MONEY = true;
            this.txtKasr100.Name = "txtKasr100";
            this.txtKasr100.NUMERIC = true;
            this.txtKasr100.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtKasr100.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtKasr100.ReadOnly = true;
            this.txtKasr100.SELECT_ALL_ON_FOCUS = true;
            this.txtKasr100.Size = new global::System.Drawing.Size(174, 20);
            this.txtKasr100.TabIndex = 16;
            this.txtKasr100.Text = "0";
            // 
            // label52
            // 
            this.label52.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label52.AutoSize = true;
            this.label52.Location = new global::System.Drawing.Point(641, 31);
            this.label52.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label52.Name = "label52";
            this.label52.Size = new global::System.Drawing.Size(107, 13);
            this.label52.TabIndex = 6;
            this.label52.Text = "مجموع قیمت آیتم ها:";
            // 
            // label51
            // 
            this.label51.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label51.AutoSize = true;
            this.label51.Location = new global::System.Drawing.Point(641, 80);
            this.label51.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label51.Name = "label51";
            this.label51.Size = new global::System.Drawing.Size(53, 13);
            this.label51.TabIndex = 15;
            this.label51.Text = "کسر خرد:";
            // 
            // txtOverallItemsPrices
            // 
            this.txtOverallItemsPrices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallItemsPrices.ALLOW_NEGATIVE = false;
            this.txtOverallItemsPrices.AllowedCharacter = "";
            this.txtOverallItemsPrices.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallItemsPrices.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemsPrices.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtOverallItemsPrices, 2);
            this.txtOverallItemsPrices.ErrorMessage = null;
            this.txtOverallItemsPrices.IsRequired = false;
            this.txtOverallItemsPrices.Location = new global::System.Drawing.Point(517, 28);
            this.txtOverallItemsPrices.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtOverallItemsPrices.MaxScaleDigits = 4;
            this.txtOverallItemsPrices.MONEY = true;
            this.txtOverallItemsPrices.Name = "txtOverallItemsPrices";
            this.txtOverallItemsPrices.NUMERIC = true;
            this.txtOverallItemsPrices.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtOverallItemsPrices.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemsPrices.ReadOnly = true;
            this.txtOverallItemsPrices.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallItemsPrices.Size = new global::System.Drawing.Size(118, 20);
            this.txtOverallItemsPrices.TabIndex = 7;
            this.txtOverallItemsPrices.Text = "0";
            // 
            // txtOverallOrderServicesPrice
            // 
            this.txtOverallOrderServicesPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallOrderServicesPrice.ALLOW_NEGATIVE = false;
            this.txtOverallOrderServicesPrice.AllowedCharacter = "";
            this.txtOverallOrderServicesPrice.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallOrderServicesPrice.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderServicesPrice.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtOverallOrderServicesPrice, 3);
            this.txtOverallOrderServicesPrice.ErrorMessage = null;
            this.txtOverallOrderServicesPrice.IsRequired = false;
            this.txtOverallOrderServicesPrice.Location = new global::System.Drawing.Point(461, 55);
            this.txtOverallOrderServicesPrice.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtOverallOrderServicesPrice.MaxScaleDigits = 4;
            this.txtOverallOrderServicesPrice.MONEY = true;
            this.txtOverallOrderServicesPrice.Name = "txtOverallOrderServicesPrice";
            this.txtOverallOrderServicesPrice.NUMERIC = true;
            this.txtOverallOrderServicesPrice.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtOverallOrderServicesPrice.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderServicesPrice.ReadOnly = true;
            this.txtOverallOrderServicesPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallOrderServicesPrice.Size = new global::System.Drawing.Size(174, 20);
            this.txtOverallOrderServicesPrice.TabIndex = 13;
            this.txtOverallOrderServicesPrice.Text = "0";
            // 
            // lblOverallOrderservicesPrice
            // 
            this.lblOverallOrderservicesPrice.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.lblOverallOrderservicesPrice.AutoSize = true;
            this.lblOverallOrderservicesPrice.Location = new global::System.Drawing.Point(641, 58);
            this.lblOverallOrderservicesPrice.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblOverallOrderservicesPrice.Name = "lblOverallOrderservicesPrice";
            this.lblOverallOrderservicesPrice.Size = new global::System.Drawing.Size(94, 13);
            this.lblOverallOrderservicesPrice.TabIndex = 12;
            this.lblOverallOrderservicesPrice.Text = "هزینه خدمات کلی:";
            // 
            // chxConsiderTaxAsHazine
            // 
            this.chxConsiderTaxAsHazine.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.myTableLayoutPanel2.SetColumnSpan(this.chxConsiderTaxAsHazine, 5);
            this.chxConsiderTaxAsHazine.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.chxConsiderTaxAsHazine.Location = new global::System.Drawing.Point(83, 23);
            this.chxConsiderTaxAsHazine.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chxConsiderTaxAsHazine.Name = "chxConsiderTaxAsHazine";
            this.chxConsiderTaxAsHazine.Size = new global::System.Drawing.Size(217, 30);
            this.chxConsiderTaxAsHazine.TabIndex = 14;
            this.chxConsiderTaxAsHazine.Text = "مالیات به عنوان هزینه در نظر گرفته شود \r\n(کالا مصرفی است).";
            this.chxConsiderTaxAsHazine.Visible = false;
            // 
            // chxPrintGardeshKar
            // 
            this.chxPrintGardeshKar.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.myTableLayoutPanel2.SetColumnSpan(this.chxPrintGardeshKar, 3);
            this.chxPrintGardeshKar.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintGardeshKar.Location = new global::System.Drawing.Point(426, 145);
            this.chxPrintGardeshKar.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chxPrintGardeshKar.Name = "chxPrintGardeshKar";
            this.chxPrintGardeshKar.Size = new global::System.Drawing.Size(109, 17);
            this.chxPrintGardeshKar.TabIndex = 25;
            this.chxPrintGardeshKar.Text = "چاپ فرم گردش کار";
            // 
            // chxPrintFactor
            // 
            this.chxPrintFactor.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.chxPrintFactor.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintFactor.Location = new global::System.Drawing.Point(565, 145);
            this.chxPrintFactor.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chxPrintFactor.Name = "chxPrintFactor";
            this.chxPrintFactor.Size = new global::System.Drawing.Size(70, 17);
            this.chxPrintFactor.TabIndex = 24;
            this.chxPrintFactor.Text = "چاپ فاکتور";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new global::System.Drawing.Point(517, 99);
            this.label58.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label58.Name = "label58";
            this.label58.Size = new global::System.Drawing.Size(18, 13);
            this.label58.TabIndex = 15;
            this.label58.Text = "%";
            // 
            // label68
            // 
            this.label68.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label68.AutoSize = true;
            this.label68.Location = new global::System.Drawing.Point(396, 80);
            this.label68.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label68.Name = "label68";
            this.label68.Size = new global::System.Drawing.Size(59, 13);
            this.label68.TabIndex = 17;
            this.label68.Text = "خرد\u200Cکردن تا:";
            // 
            // btnSubmit_main
            // 
            this.btnSubmit_main.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit_main.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit_main.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit_main.ImageAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit_main.Items.AddRange(new global::Telerik.WinControls.RadItem[] {
            this.btnDropDownPreview,
            this.btnDropDownSubmit});
            this.btnSubmit_main.Location = new global::System.Drawing.Point(541, 166);
            this.btnSubmit_main.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnSubmit_main.MinimumSize = new global::System.Drawing.Size(94, 24);
            this.btnSubmit_main.Name = "btnSubmit_main";
            // 
            // 
            // 
            this.btnSubmit_main.RootElement.MinSize = new global::System.Drawing.Size(94, 24);
            this.btnSubmit_main.Size = new global::System.Drawing.Size(94, 24);
            this.btnSubmit_main.TabIndex = 29;
            this.btnSubmit_main.Text = "تایید";
            this.btnSubmit_main.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnDropDownPreview
            // 
            this.btnDropDownPreview.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.btnDropDownPreview.HintText = "F12";
            this.btnDropDownPreview.Image = global::BELNOREL.ChapyarForms.Properties.Resources.preview_16x16_1;
            this.btnDropDownPreview.Name = "btnDropDownPreview";
            this.btnDropDownPreview.Text = "پیش\u200Cنمایش";
            // 
            // btnDropDownSubmit
            // 
            this.btnDropDownSubmit.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.btnDropDownSubmit.HintText = "";
            this.btnDropDownSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnDropDownSubmit.Name = "btnDropDownSubmit";
            this.btnDropDownSubmit.Text = "تایید و ثبت نهایی";
            // 
            // txtOverallItemsTax
            // 
            this.txtOverallItemsTax.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallItemsTax.ALLOW_NEGATIVE = false;
            this.txtOverallItemsTax.AllowedCharacter = "";
            this.txtOverallItemsTax.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallItemsTax.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemsTax.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtOverallItemsTax, 2);
            this.txtOverallItemsTax.ErrorMessage = null;
            this.txtOverallItemsTax.IsRequired = false;
            this.txtOverallItemsTax.Location = new global::System.Drawing.Point(306, 28);
            this.txtOverallItemsTax.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtOverallItemsTax.MaxScaleDigits = 4;
            this.txtOverallItemsTax.MONEY = true;
            this.txtOverallItemsTax.Name = "txtOverallItemsTax";
            this.txtOverallItemsTax.NUMERIC = true;
            this.txtOverallItemsTax.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtOverallItemsTax.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemsTax.ReadOnly = true;
            this.txtOverallItemsTax.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallItemsTax.Size = new global::System.Drawing.Size(149, 20);
            this.txtOverallItemsTax.TabIndex = 33;
            this.txtOverallItemsTax.Text = "0";
            // 
            // lblOverallItemsTax
            // 
            this.lblOverallItemsTax.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.lblOverallItemsTax.AutoSize = true;
            this.lblOverallItemsTax.Location = new global::System.Drawing.Point(461, 31);
            this.lblOverallItemsTax.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblOverallItemsTax.Name = "lblOverallItemsTax";
            this.lblOverallItemsTax.Size = new global::System.Drawing.Size(50, 13);
            this.lblOverallItemsTax.TabIndex = 32;
            this.lblOverallItemsTax.Text = "+ مالیات:";
            // 
            // lblVat
            // 
            this.lblVat.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.lblVat.Location = new global::System.Drawing.Point(210, 143);
            this.lblVat.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new global::System.Drawing.Size(63, 21);
            this.lblVat.TabIndex = 2;
            this.lblVat.Text = "مالیات بر ارزش افزوده:";
            this.lblVat.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.lblVat.Visible = false;
            // 
            // lblAvarez
            // 
            this.lblAvarez.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.lblAvarez.AutoSize = true;
            this.lblAvarez.Location = new global::System.Drawing.Point(210, 171);
            this.lblAvarez.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblAvarez.Name = "lblAvarez";
            this.lblAvarez.Size = new global::System.Drawing.Size(90, 13);
            this.lblAvarez.TabIndex = 8;
            this.lblAvarez.Text = "عوارض شهرداری:";
            this.lblAvarez.Visible = false;
            // 
            // txtVatPrice
            // 
            this.txtVatPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVatPrice.ALLOW_NEGATIVE = false;
            this.txtVatPrice.AllowedCharacter = "";
            this.txtVatPrice.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatPrice.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPrice.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatPrice.ErrorMessage = null;
            this.txtVatPrice.IsRequired = false;
            this.txtVatPrice.Location = new global::System.Drawing.Point(106, 143);
            this.txtVatPrice.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtVatPrice.MaxScaleDigits = 0;
            this.txtVatPrice.MONEY = true;
            this.txtVatPrice.Name = "txtVatPrice";
            this.txtVatPrice.NUMERIC = true;
            this.txtVatPrice.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtVatPrice.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtVatPrice.Size = new global::System.Drawing.Size(98, 20);
            this.txtVatPrice.TabIndex = 3;
            this.txtVatPrice.Text = "0";
            this.txtVatPrice.Visible = false;
            // 
            // txtAvarezPrice
            // 
            this.txtAvarezPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAvarezPrice.ALLOW_NEGATIVE = false;
            this.txtAvarezPrice.AllowedCharacter = "";
            this.txtAvarezPrice.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtAvarezPrice.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPrice.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezPrice.ErrorMessage = null;
            this.txtAvarezPrice.IsRequired = false;
            this.txtAvarezPrice.Location = new global::System.Drawing.Point(106, 168);
            this.txtAvarezPrice.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtAvarezPrice.MaxScaleDigits = 0;
            this.txtAvarezPrice.MONEY = true;
            this.txtAvarezPrice.Name = "txtAvarezPrice";
            this.txtAvarezPrice.NUMERIC = true;
            this.txtAvarezPrice.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.txtAvarezPrice.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtAvarezPrice.Size = new global::System.Drawing.Size(98, 20);
            this.txtAvarezPrice.TabIndex = 9;
            this.txtAvarezPrice.Text = "0";
            this.txtAvarezPrice.Visible = false;
            // 
            // lblVatPercent
            // 
            this.lblVatPercent.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.lblVatPercent.AutoSize = true;
            this.lblVatPercent.Location = new global::System.Drawing.Point(82, 147);
            this.lblVatPercent.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblVatPercent.Name = "lblVatPercent";
            this.lblVatPercent.Size = new global::System.Drawing.Size(18, 13);
            this.lblVatPercent.TabIndex = 4;
            this.lblVatPercent.Text = "%";
            this.lblVatPercent.Visible = false;
            // 
            // lblAvarezPercent
            // 
            this.lblAvarezPercent.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.lblAvarezPercent.AutoSize = true;
            this.lblAvarezPercent.Location = new global::System.Drawing.Point(82, 171);
            this.lblAvarezPercent.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblAvarezPercent.Name = "lblAvarezPercent";
            this.lblAvarezPercent.Size = new global::System.Drawing.Size(18, 13);
            this.lblAvarezPercent.TabIndex = 10;
            this.lblAvarezPercent.Text = "%";
            this.lblAvarezPercent.Visible = false;
            // 
            // txtVatPercent
            // 
            this.txtVatPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVatPercent.ALLOW_NEGATIVE = false;
            this.txtVatPercent.AllowedCharacter = "";
            this.txtVatPercent.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatPercent.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPercent.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatPercent.ErrorMessage = null;
            this.txtVatPercent.IsRequired = false;
            this.txtVatPercent.Location = new global::System.Drawing.Point(44, 143);
            this.txtVatPercent.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtVatPercent.MaxScaleDigits = 4;
            this.txtVatPercent.MONEY = true;
        }
    }
}
