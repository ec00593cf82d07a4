using BELNOREL.ChapyarBT;

namespace BELNOREL.ChapyarForms
{
    partial class frmQuickOrder
    {
        private void InitializeComponentPart5()
        {
                    Telerik.WinControls.UI.RadListDataItem radListDataItem15 = new Telerik.WinControls.UI.RadListDataItem();
                    Telerik.WinControls.UI.RadListDataItem radListDataItem16 = new Telerik.WinControls.UI.RadListDataItem();
                    Telerik.WinControls.UI.RadListDataItem radListDataItem17 = new Telerik.WinControls.UI.RadListDataItem();
                    Telerik.WinControls.UI.RadListDataItem radListDataItem18 = new Telerik.WinControls.UI.RadListDataItem();
                    Telerik.WinControls.UI.RadListDataItem radListDataItem19 = new Telerik.WinControls.UI.RadListDataItem();
                    Telerik.WinControls.UI.RadListDataItem radListDataItem20 = new Telerik.WinControls.UI.RadListDataItem();
                    Telerik.WinControls.UI.RadListDataItem radListDataItem21 = new Telerik.WinControls.UI.RadListDataItem();
                    Telerik.WinControls.UI.RadListDataItem radListDataItem22 = new Telerik.WinControls.UI.RadListDataItem();
                    radListDataItem15.Tag = "0";
                    radListDataItem15.Text = "0";
                    radListDataItem16.Text = "100";
                    radListDataItem17.Text = "200";
                    radListDataItem18.Text = "500";
                    radListDataItem19.Text = "1000";
                    radListDataItem20.Text = "2000";
                    radListDataItem21.Text = "5000";
                    radListDataItem22.Text = "10000";
                    this.cmxRoundUntil.Items.Add(radListDataItem15);
                    this.cmxRoundUntil.Items.Add(radListDataItem16);
                    this.cmxRoundUntil.Items.Add(radListDataItem17);
                    this.cmxRoundUntil.Items.Add(radListDataItem18);
                    this.cmxRoundUntil.Items.Add(radListDataItem19);
                    this.cmxRoundUntil.Items.Add(radListDataItem20);
                    this.cmxRoundUntil.Items.Add(radListDataItem21);
                    this.cmxRoundUntil.Items.Add(radListDataItem22);
                    this.cmxRoundUntil.Location = new System.Drawing.Point(307, 29);
                    this.cmxRoundUntil.MinimumSize = new System.Drawing.Size(65, 20);
                    this.cmxRoundUntil.Name = "cmxRoundUntil";
                    this.cmxRoundUntil.RootElement.MinSize = new System.Drawing.Size(65, 20);
                    this.cmxRoundUntil.Size = new System.Drawing.Size(142, 20);
                    this.cmxRoundUntil.TabIndex = 13;
                    this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.label68.AutoSize = true;
                    this.label68.Location = new System.Drawing.Point(455, 29);
                    this.label68.Margin = new System.Windows.Forms.Padding(3);
                    this.label68.Name = "label68";
                    this.label68.Size = new System.Drawing.Size(59, 13);
                    this.label68.TabIndex = 16;
                    this.label68.Text = "خرد‌کردن تا:";
                    this.lblOrderServicePrice.AutoSize = true;
                    this.lblOrderServicePrice.Font = new System.Drawing.Font("Tahoma", 7.5F);
                    this.lblOrderServicePrice.ForeColor = System.Drawing.Color.Red;
                    this.lblOrderServicePrice.Location = new System.Drawing.Point(616, 29);
                    this.lblOrderServicePrice.Margin = new System.Windows.Forms.Padding(3);
                    this.lblOrderServicePrice.Name = "lblOrderServicePrice";
                    this.lblOrderServicePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.lblOrderServicePrice.Size = new System.Drawing.Size(10, 12);
                    this.lblOrderServicePrice.TabIndex = 5;
                    this.lblOrderServicePrice.Text = "0";
                    this.lblOrderServicePrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.label22.AutoSize = true;
                    this.label22.Location = new System.Drawing.Point(632, 29);
                    this.label22.Margin = new System.Windows.Forms.Padding(3);
                    this.label22.Name = "label22";
                    this.label22.Size = new System.Drawing.Size(94, 13);
                    this.label22.TabIndex = 4;
                    this.label22.Text = "هزینه خدمات کلی:";
                    this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.label24.AutoSize = true;
                    this.label24.Location = new System.Drawing.Point(455, 3);
                    this.label24.Margin = new System.Windows.Forms.Padding(3);
                    this.label24.Name = "label24";
                    this.label24.Size = new System.Drawing.Size(41, 13);
                    this.label24.TabIndex = 11;
                    this.label24.Text = "تخفیف:";
                    this.lblAvarez.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.lblAvarez.AutoSize = true;
                    this.lblAvarez.Location = new System.Drawing.Point(201, 3);
                    this.lblAvarez.Margin = new System.Windows.Forms.Padding(3);
                    this.lblAvarez.Name = "lblAvarez";
                    this.lblAvarez.Size = new System.Drawing.Size(90, 13);
                    this.lblAvarez.TabIndex = 7;
                    this.lblAvarez.Text = "عوارض شهرداری:";
                    this.lblAvarez.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    this.lblAvarez.Visible = false;
                    this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.label27.AutoSize = true;
                    this.label27.Location = new System.Drawing.Point(343, 3);
                    this.label27.Margin = new System.Windows.Forms.Padding(3);
                    this.label27.Name = "label27";
                    this.label27.Size = new System.Drawing.Size(18, 13);
                    this.label27.TabIndex = 12;
                    this.label27.Text = "%";
                    this.btnAddOrderServices.AutoSize = true;
                    this.btnAddOrderServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
                    this.btnAddOrderServices.Image = global::BELNOREL.ChapyarForms.Properties.Resources.service_16x16;
                    this.btnAddOrderServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    this.btnAddOrderServices.Location = new System.Drawing.Point(743, 29);
                    this.btnAddOrderServices.MinimumSize = new System.Drawing.Size(100, 24);
                    this.btnAddOrderServices.Name = "btnAddOrderServices";
                    this.btnAddOrderServices.RootElement.MinSize = new System.Drawing.Size(100, 24);
                    this.btnAddOrderServices.Size = new System.Drawing.Size(104, 24);
                    this.btnAddOrderServices.TabIndex = 3;
                    this.btnAddOrderServices.Tag = "add";
                    this.btnAddOrderServices.Text = "+‌خدمات‌کلی‌(F9)";
                    this.btnAddOrderServices.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
                    this.lblAvarezPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.lblAvarezPercent.AutoSize = true;
                    this.lblAvarezPercent.Location = new System.Drawing.Point(94, 3);
                    this.lblAvarezPercent.Margin = new System.Windows.Forms.Padding(3);
                    this.lblAvarezPercent.Name = "lblAvarezPercent";
                    this.lblAvarezPercent.Size = new System.Drawing.Size(18, 13);
                    this.lblAvarezPercent.TabIndex = 9;
                    this.lblAvarezPercent.Text = "%";
                    this.lblAvarezPercent.Visible = false;
                    this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.btnHelp1.AutoSize = true;
                    this.btnHelp1.BTNText = "آموزش این بخش";
                    this.btnHelp1.FormName = "";
                    this.btnHelp1.FormTypeName = "";
                    this.btnHelp1.Location = new System.Drawing.Point(51, 88);
                    this.btnHelp1.ManageHelpFileForm = null;
                    this.btnHelp1.MinimumSize = new System.Drawing.Size(37, 24);
                    this.btnHelp1.Name = "btnHelp1";
                    this.btnHelp1.RelatedForm = null;
                    this.btnHelp1.ShowTranslateButton = false;
                    this.btnHelp1.Size = new System.Drawing.Size(37, 24);
                    this.btnHelp1.TabIndex = 10000;
                    this.btnHelp1.TranslateForm = null;

                    this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                | System.Windows.Forms.AnchorStyles.Right)));
                    this.btnCancel.AutoSize = true;
                    this.tableLayoutPanel4.SetColumnSpan(this.btnCancel, 3);
                    this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
                    this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
                    this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    this.btnCancel.Location = new System.Drawing.Point(94, 88);
                    this.btnCancel.MinimumSize = new System.Drawing.Size(100, 24);
                    this.btnCancel.Name = "btnCancel";
                    this.btnCancel.RootElement.MinSize = new System.Drawing.Size(100, 24);
                    this.btnCancel.Size = new System.Drawing.Size(100, 24);
                    this.btnCancel.TabIndex = 20;
                    this.btnCancel.Text = "انصراف (ESC)";
                    this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
                    this.chxPrintFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
                    this.chxPrintFactor.Location = new System.Drawing.Point(231, 59);
                    this.chxPrintFactor.Name = "chxPrintFactor";
                    this.chxPrintFactor.Size = new System.Drawing.Size(70, 17);
                    this.chxPrintFactor.TabIndex = 15;
                    this.chxPrintFactor.Text = "چاپ فاکتور";
                    this.tableLayoutPanel4.SetColumnSpan(this.chxPrintGardeshKar, 4);
                    this.chxPrintGardeshKar.Font = new System.Drawing.Font("Tahoma", 8.25F);
                    this.chxPrintGardeshKar.Location = new System.Drawing.Point(86, 59);
                    this.chxPrintGardeshKar.Name = "chxPrintGardeshKar";
                    this.chxPrintGardeshKar.Size = new System.Drawing.Size(109, 17);
                    this.chxPrintGardeshKar.TabIndex = 16;
                    this.chxPrintGardeshKar.Text = "چاپ فرم گردش کار";

                    this.btnSubmit_main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                | System.Windows.Forms.AnchorStyles.Right)));
                    this.btnSubmit_main.AutoSize = true;
                    this.btnSubmit_main.Font = new System.Drawing.Font("Tahoma", 8.25F);
                    this.btnSubmit_main.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
                    this.btnSubmit_main.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    this.btnSubmit_main.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnPreview,
            this.btnSubmit,
            this.btnSubmitAndNew});
                    this.btnSubmit_main.Location = new System.Drawing.Point(201, 88);
                    this.btnSubmit_main.MinimumSize = new System.Drawing.Size(100, 24);
                    this.btnSubmit_main.Name = "btnSubmit_main";
                    this.btnSubmit_main.RootElement.MinSize = new System.Drawing.Size(100, 24);
                    this.btnSubmit_main.Size = new System.Drawing.Size(100, 24);
                    this.btnSubmit_main.TabIndex = 19;
                    this.btnSubmit_main.Text = "تایید (F2)";
                    this.btnSubmit_main.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    this.btnPreview.Font = new System.Drawing.Font("Tahoma", 8.25F);
                    this.btnPreview.HintText = "F12";
                    this.btnPreview.Image = global::BELNOREL.ChapyarForms.Properties.Resources.preview_16x16_1;
                    this.btnPreview.Name = "btnPreview";
                    this.btnPreview.Text = "پیش‌نمایش";
                    this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
                    this.btnSubmit.HintText = "F2";
                    this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
                    this.btnSubmit.Name = "btnSubmit";
                    this.btnSubmit.Text = "تایید و ثبت نهایی";
                    this.btnSubmitAndNew.HintText = "CTRL+F2";
                    this.btnSubmitAndNew.Image = global::BELNOREL.ChapyarForms.Properties.Resources.refresh3;
                    this.btnSubmitAndNew.Name = "btnSubmitAndNew";
                    this.btnSubmitAndNew.Text = "تایید و ثبت جدید";
                    this.txtDiscount.ALLOW_ADD_ZERO_AT_FIRST = false;
                    this.txtDiscount.ALLOW_NEGATIVE = false;
                    this.txtDiscount.AllowedCharacter = "";
                    this.txtDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                | System.Windows.Forms.AnchorStyles.Right)));
                    this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
                    this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.txtDiscount.ErrorMessage = null;
                    this.txtDiscount.IsRequired = false;
                    this.txtDiscount.Location = new System.Drawing.Point(367, 3);
                    this.txtDiscount.MaxScaleDigits = 0;
                    this.txtDiscount.MONEY = true;
                    this.txtDiscount.Name = "txtDiscount";
                    this.txtDiscount.NUMERIC = true;
                    this.txtDiscount.ON_FOCUS_COLOR = System.Drawing.Color.White;
                    this.txtDiscount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
                    this.txtDiscount.SELECT_ALL_ON_FOCUS = true;
                    this.txtDiscount.Size = new System.Drawing.Size(82, 20);
                    this.txtDiscount.TabIndex = 11;
                    this.txtDiscount.Tag = "overallDiscount";
                    this.txtDiscount.Text = "0";
                    this.txtOverallDiscountPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
                    this.txtOverallDiscountPercent.ALLOW_NEGATIVE = false;
                    this.txtOverallDiscountPercent.AllowedCharacter = "";
                    this.txtOverallDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.txtOverallDiscountPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
                    this.txtOverallDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.txtOverallDiscountPercent.ErrorMessage = null;
                    this.txtOverallDiscountPercent.IsRequired = false;
                    this.txtOverallDiscountPercent.Location = new System.Drawing.Point(307, 3);
                    this.txtOverallDiscountPercent.MaxScaleDigits = 4;
                    this.txtOverallDiscountPercent.MONEY = true;
                    this.txtOverallDiscountPercent.Name = "txtOverallDiscountPercent";
                    this.txtOverallDiscountPercent.NUMERIC = true;
                    this.txtOverallDiscountPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
                    this.txtOverallDiscountPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
                    this.txtOverallDiscountPercent.SELECT_ALL_ON_FOCUS = true;
                    this.txtOverallDiscountPercent.Size = new System.Drawing.Size(30, 20);
                    this.txtOverallDiscountPercent.TabIndex = 12;
                    this.txtOverallDiscountPercent.Tag = "overallDiscountPercent";
                    this.txtOverallDiscountPercent.Text = "0";
                    this.toolTip1.SetToolTip(this.txtOverallDiscountPercent, "درصد تخفیف را در این مکان وارد کنید - این درصد تخفیف برای کل سفارش در نظر گرفته می‌شود.");
                    this.txtAvarezPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
                    this.txtAvarezPrice.ALLOW_NEGATIVE = false;
                    this.txtAvarezPrice.AllowedCharacter = "";
                    this.txtAvarezPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
                    this.txtAvarezPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.tableLayoutPanel4.SetColumnSpan(this.txtAvarezPrice, 2);
                    this.txtAvarezPrice.ErrorMessage = null;
                    this.txtAvarezPrice.IsRequired = false;
                    this.txtAvarezPrice.Location = new System.Drawing.Point(118, 3);
                    this.txtAvarezPrice.MaxScaleDigits = 0;
                    this.txtAvarezPrice.MONEY = true;
                    this.txtAvarezPrice.Name = "txtAvarezPrice";
                    this.txtAvarezPrice.NUMERIC = true;
                    this.txtAvarezPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
                    this.txtAvarezPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
                    this.txtAvarezPrice.SELECT_ALL_ON_FOCUS = true;
                    this.txtAvarezPrice.Size = new System.Drawing.Size(77, 20);
                    this.txtAvarezPrice.TabIndex = 9;
                    this.txtAvarezPrice.Tag = "vatPrice";
                    this.txtAvarezPrice.Text = "0";
                    this.txtAvarezPrice.Visible = false;
                    this.txtAvarezPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
                    this.txtAvarezPercent.ALLOW_NEGATIVE = false;
                    this.txtAvarezPercent.AllowedCharacter = "";
                    this.txtAvarezPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                | System.Windows.Forms.AnchorStyles.Right)));
                    this.txtAvarezPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
                    this.txtAvarezPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.txtAvarezPercent.ErrorMessage = null;
                    this.txtAvarezPercent.IsRequired = false;
                    this.txtAvarezPercent.Location = new System.Drawing.Point(51, 3);
                    this.txtAvarezPercent.MaxScaleDigits = 4;
                    this.txtAvarezPercent.MONEY = true;
                    this.txtAvarezPercent.Name = "txtAvarezPercent";
                    this.txtAvarezPercent.NUMERIC = true;
                    this.txtAvarezPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
                    this.txtAvarezPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
                    this.txtAvarezPercent.SELECT_ALL_ON_FOCUS = true;
                    this.txtAvarezPercent.Size = new System.Drawing.Size(37, 20);
                    this.txtAvarezPercent.TabIndex = 10;
                    this.txtAvarezPercent.Tag = "avarezPercent";
                    this.txtAvarezPercent.Text = "0";
                    this.txtAvarezPercent.Visible = false;
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // kalaTableAdapter
            // 
            this.kalaTableAdapter.ClearBeforeFill = true;
            // 
            // storeTableAdapter
            // 
            this.storeTableAdapter.ClearBeforeFill = true;
            // 
            // deviceTableAdapter
            // 
            this.deviceTableAdapter.ClearBeforeFill = true;
            // 
            // usersBindingSource
            // 
            this.usersBindingSource.DataMember = "users";
            this.usersBindingSource.DataSource = this.chapYarDataSet;
            // 
            // usersTableAdapter
            // 
            this.usersTableAdapter.ClearBeforeFill = true;
            // 
            // idNameTableTableAdapter
            // 
            this.idNameTableTableAdapter.ClearBeforeFill = true;
            // 
            // pnlQuickOrderScroll
            // 
            this.pnlQuickOrderScroll.AutoScroll = true;
            this.pnlQuickOrderScroll.Controls.Add(this.tableLayoutPanel1);
            this.pnlQuickOrderScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuickOrderScroll.Location = new System.Drawing.Point(0, 0);
            this.pnlQuickOrderScroll.Name = "pnlQuickOrderScroll";
            this.pnlQuickOrderScroll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlQuickOrderScroll.Size = new System.Drawing.Size(862, 800);
            this.pnlQuickOrderScroll.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.gpxDeliveryAndConfirm, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gpxKalaAndService, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gpxMainInfo, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(862, 645);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // frmQuickOrder
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(862, 800);
            this.Controls.Add(this.pnlQuickOrderScroll);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmQuickOrder";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت سریع";
            this.ThemeName = "ControlDefault";
            this.gpxKalaAndService.ResumeLayout(false);
            this.gpxKalaAndService.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToBasket)).EndInit();
            this.btnAddToBasket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPartnerDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectRaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxKala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddServices)).EndInit();
            this.gpxKalaRemain.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPertner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchKala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOrderItemMoreDetails)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxRoundToOneMeter)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyOrderCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).EndInit();
            this.gpxMainInfo.ResumeLayout(false);
            this.gpxMainInfo.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactorID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendCompanyToExhibition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAcceptTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxAcceptType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.gpxDeliveryAndConfirm.ResumeLayout(false);
            this.gpxDeliveryAndConfirm.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeliveryDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDeliveryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowDeliveryTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRoundUntil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddOrderServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintGardeshKar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit_main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).EndInit();
            this.pnlQuickOrderScroll.ResumeLayout(false);
            this.pnlQuickOrderScroll.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
