namespace mChapyar
{
    public partial class frmAccountReport
    {
        private void InitializeComponentPart5()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject1 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject2 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject3 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();

            this.gpxThisMonthSums.TabIndex = 5;
            this.gpxThisMonthSums.TabStop = false;
            this.gpxThisMonthSums.Text = "اطلاعات آماری کلیه تراکنش‌ها  - در این بازه تاریخی";
            this.gpxThisMonthSums.Visible = false;
            // 
            // txtOverallAmountOnDoneOrder_thisMonth
            // 
            this.txtOverallAmountOnDoneOrder_thisMonth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallAmountOnDoneOrder_thisMonth.ALLOW_NEGATIVE = false;
            this.txtOverallAmountOnDoneOrder_thisMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallAmountOnDoneOrder_thisMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmountOnDoneOrder_thisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallAmountOnDoneOrder_thisMonth.Location = new System.Drawing.Point(97, 98);
            this.txtOverallAmountOnDoneOrder_thisMonth.MaxScaleDigits = 4;
            this.txtOverallAmountOnDoneOrder_thisMonth.MONEY = true;
            this.txtOverallAmountOnDoneOrder_thisMonth.Name = "txtOverallAmountOnDoneOrder_thisMonth";
            this.txtOverallAmountOnDoneOrder_thisMonth.NUMERIC = true;
            this.txtOverallAmountOnDoneOrder_thisMonth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallAmountOnDoneOrder_thisMonth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmountOnDoneOrder_thisMonth.ReadOnly = true;
            this.txtOverallAmountOnDoneOrder_thisMonth.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallAmountOnDoneOrder_thisMonth.Size = new System.Drawing.Size(155, 21);
            this.txtOverallAmountOnDoneOrder_thisMonth.TabIndex = 3;
            this.txtOverallAmountOnDoneOrder_thisMonth.Text = "0";
            // 
            // lblTashkhisOnDoneOrder_thisMonth
            // 
            this.lblTashkhisOnDoneOrder_thisMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTashkhisOnDoneOrder_thisMonth.AutoSize = true;
            this.lblTashkhisOnDoneOrder_thisMonth.Location = new System.Drawing.Point(37, 100);
            this.lblTashkhisOnDoneOrder_thisMonth.Name = "lblTashkhisOnDoneOrder_thisMonth";
            this.lblTashkhisOnDoneOrder_thisMonth.Size = new System.Drawing.Size(54, 13);
            this.lblTashkhisOnDoneOrder_thisMonth.TabIndex = 2;
            this.lblTashkhisOnDoneOrder_thisMonth.Text = "[تشخیص]";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(258, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(152, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "مانده حساب کارهای تمام شده:";
            // 
            // txtOverallAmount_thisMonth
            // 
            this.txtOverallAmount_thisMonth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallAmount_thisMonth.ALLOW_NEGATIVE = false;
            this.txtOverallAmount_thisMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallAmount_thisMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmount_thisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallAmount_thisMonth.Location = new System.Drawing.Point(97, 72);
            this.txtOverallAmount_thisMonth.MaxScaleDigits = 4;
            this.txtOverallAmount_thisMonth.MONEY = true;
            this.txtOverallAmount_thisMonth.Name = "txtOverallAmount_thisMonth";
            this.txtOverallAmount_thisMonth.NUMERIC = true;
            this.txtOverallAmount_thisMonth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallAmount_thisMonth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmount_thisMonth.ReadOnly = true;
            this.txtOverallAmount_thisMonth.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallAmount_thisMonth.Size = new System.Drawing.Size(155, 21);
            this.txtOverallAmount_thisMonth.TabIndex = 2;
            this.txtOverallAmount_thisMonth.Text = "0";
            // 
            // txtOverallBestankari_thisMonth
            // 
            this.txtOverallBestankari_thisMonth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBestankari_thisMonth.ALLOW_NEGATIVE = false;
            this.txtOverallBestankari_thisMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallBestankari_thisMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBestankari_thisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBestankari_thisMonth.ForeColor = System.Drawing.Color.Green;
            this.txtOverallBestankari_thisMonth.Location = new System.Drawing.Point(97, 46);
            this.txtOverallBestankari_thisMonth.MaxScaleDigits = 4;
            this.txtOverallBestankari_thisMonth.MONEY = true;
            this.txtOverallBestankari_thisMonth.Name = "txtOverallBestankari_thisMonth";
            this.txtOverallBestankari_thisMonth.NUMERIC = true;
            this.txtOverallBestankari_thisMonth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBestankari_thisMonth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBestankari_thisMonth.ReadOnly = true;
            this.txtOverallBestankari_thisMonth.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBestankari_thisMonth.Size = new System.Drawing.Size(155, 21);
            this.txtOverallBestankari_thisMonth.TabIndex = 1;
            this.txtOverallBestankari_thisMonth.Text = "0";
            // 
            // lblTashkhis_thisMonth
            // 
            this.lblTashkhis_thisMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTashkhis_thisMonth.AutoSize = true;
            this.lblTashkhis_thisMonth.Location = new System.Drawing.Point(37, 74);
            this.lblTashkhis_thisMonth.Name = "lblTashkhis_thisMonth";
            this.lblTashkhis_thisMonth.Size = new System.Drawing.Size(54, 13);
            this.lblTashkhis_thisMonth.TabIndex = 0;
            this.lblTashkhis_thisMonth.Text = "[تشخیص]";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(258, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "مانده حساب:";
            // 
            // txtOverallBedehkari_thisMonth
            // 
            this.txtOverallBedehkari_thisMonth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBedehkari_thisMonth.ALLOW_NEGATIVE = false;
            this.txtOverallBedehkari_thisMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallBedehkari_thisMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBedehkari_thisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBedehkari_thisMonth.ForeColor = System.Drawing.Color.Red;
            this.txtOverallBedehkari_thisMonth.Location = new System.Drawing.Point(97, 20);
            this.txtOverallBedehkari_thisMonth.MaxScaleDigits = 4;
            this.txtOverallBedehkari_thisMonth.MONEY = true;
            this.txtOverallBedehkari_thisMonth.Name = "txtOverallBedehkari_thisMonth";
            this.txtOverallBedehkari_thisMonth.NUMERIC = true;
            this.txtOverallBedehkari_thisMonth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBedehkari_thisMonth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBedehkari_thisMonth.ReadOnly = true;
            this.txtOverallBedehkari_thisMonth.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBedehkari_thisMonth.Size = new System.Drawing.Size(155, 21);
            this.txtOverallBedehkari_thisMonth.TabIndex = 0;
            this.txtOverallBedehkari_thisMonth.Text = "0";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(258, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "مجموع بستانکاری:";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(258, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "مجموع بدهکاری:";
            // 
            // sarfaslTableAdapter
            // 
            this.sarfaslTableAdapter.ClearBeforeFill = true;
            // 
            // chxPrintUserDescription
            // 
            this.chxPrintUserDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintUserDescription.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxPrintUserDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintUserDescription.Location = new System.Drawing.Point(389, 10);
            this.chxPrintUserDescription.Name = "chxPrintUserDescription";
            this.chxPrintUserDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxPrintUserDescription.Size = new System.Drawing.Size(109, 17);
            this.chxPrintUserDescription.TabIndex = 2;
            this.chxPrintUserDescription.Text = "چاپ توضیحات کاربر";
            this.chxPrintUserDescription.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnOperations);
            this.panel1.Controls.Add(this.btnSpecialPrints);
            this.panel1.Controls.Add(this.chxPrintUserDescription);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 516);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(830, 34);
            this.panel1.TabIndex = 8;
            // 
            // btnOperations
            // 
            this.btnOperations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOperations.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOperations.Image = global::mChapyar.Properties.Resources.order1;
            this.btnOperations.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnDaryaft,
            this.btnPardakht});
            this.btnOperations.Location = new System.Drawing.Point(46, 5);
            this.btnOperations.Name = "btnOperations";
            this.btnOperations.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnOperations.Size = new System.Drawing.Size(85, 25);
            this.btnOperations.TabIndex = 7;
            this.btnOperations.Text = "عملیات";
            this.btnOperations.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnDaryaft
            // 
            this.btnDaryaft.HintText = "Ctrl + 2";
            this.btnDaryaft.Image = global::mChapyar.Properties.Resources.add;
            this.btnDaryaft.Name = "btnDaryaft";
            this.btnDaryaft.Text = "دریافت از";
            this.btnDaryaft.Click += new System.EventHandler(this.btnDaryaftAz_Click);
            // 
            // btnPardakht
            // 
            this.btnPardakht.HintText = "Ctrl + 3";
            this.btnPardakht.Image = global::mChapyar.Properties.Resources.minus1;
            this.btnPardakht.Name = "btnPardakht";
            this.btnPardakht.Text = "پرداخت به";
            this.btnPardakht.Click += new System.EventHandler(this.btnPardakht_Click);
            // 
            // btnSpecialPrints
            // 
            this.btnSpecialPrints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpecialPrints.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSpecialPrints.Image = global::mChapyar.Properties.Resources.print3;
            this.btnSpecialPrints.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnAdvancedPrint_noe1});
            this.btnSpecialPrints.Location = new System.Drawing.Point(505, 6);
            this.btnSpecialPrints.Name = "btnSpecialPrints";
            this.btnSpecialPrints.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSpecialPrints.Size = new System.Drawing.Size(85, 25);
            this.btnSpecialPrints.TabIndex = 7;
            this.btnSpecialPrints.Text = "چاپ ویژه";
            this.btnSpecialPrints.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnAdvancedPrint_noe1
            // 
            this.btnAdvancedPrint_noe1.AccessibleDescription = "چاپ نوع ۱ (مخصوص مشتری نمونه)";
            this.btnAdvancedPrint_noe1.AccessibleName = "چاپ نوع ۱ (مخصوص مشتری نمونه)";
            this.btnAdvancedPrint_noe1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAdvancedPrint_noe1.HintText = "Ctrl + P";
            this.btnAdvancedPrint_noe1.Image = global::mChapyar.Properties.Resources.print1;
            this.btnAdvancedPrint_noe1.Name = "btnAdvancedPrint_noe1";
            this.btnAdvancedPrint_noe1.Text = "چاپ نوع ۱ (همراه با جزییات)";
            this.btnAdvancedPrint_noe1.Click += new System.EventHandler(this.btnAdvancedPrint_noe1_click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::mChapyar.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(596, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(140, 24);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "چاپ معمولی (Ctrl + 1)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // newDgvTransaction
            // 
            this.newDgvTransaction.AutoSizeRows = true;
            this.newDgvTransaction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.newDgvTransaction.Cursor = System.Windows.Forms.Cursors.Default;
            this.newDgvTransaction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newDgvTransaction.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newDgvTransaction.ForeColor = System.Drawing.Color.Black;
            this.newDgvTransaction.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.newDgvTransaction.Location = new System.Drawing.Point(0, 121);
            // 
            // 
            // 
            this.newDgvTransaction.MasterTemplate.AllowAddNewRow = false;
            this.newDgvTransaction.MasterTemplate.AllowDeleteRow = false;
            this.newDgvTransaction.MasterTemplate.AllowEditRow = false;
            gridViewDecimalColumn1.AllowGroup = false;
            gridViewDecimalColumn1.AllowSort = false;
            gridViewDecimalColumn1.DataType = typeof(long);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "trackingCode";
            gridViewDecimalColumn1.HeaderText = "کد پیگیری";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "trackingCode";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 98;
            gridViewDecimalColumn2.AllowGroup = false;
            gridViewDecimalColumn2.AllowSort = false;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "transactionID";
            gridViewDecimalColumn2.HeaderText = "شناسه سند";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.Name = "transactionID";
            gridViewDecimalColumn2.Width = 84;
            gridViewTextBoxColumn1.AllowGroup = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "sarfaslCode";
            gridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "sarfaslCode";
            gridViewTextBoxColumn1.Width = 74;
            gridViewTextBoxColumn2.AllowGroup = false;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "sarfaslDescription";
            gridViewTextBoxColumn2.HeaderText = "شرح سرفصل";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "sarfaslDescription";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 99;
            gridViewDateTimeColumn1.AllowGroup = false;
            gridViewDateTimeColumn1.AllowSort = false;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "tsEntryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.Name = "tsEntryDate";
            gridViewDateTimeColumn1.Width = 99;
            gridViewDecimalColumn3.AllowGroup = false;
            gridViewDecimalColumn3.AllowSort = false;
            conditionalFormattingObject1.CellBackColor = System.Drawing.Color.Salmon;
            conditionalFormattingObject1.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject1.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.ConditionType = Telerik.WinControls.UI.ConditionTypes.NotEqual;
            conditionalFormattingObject1.Name = "NewCondition";
            conditionalFormattingObject1.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.RowFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject1.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.TValue1 = "0";
            gridViewDecimalColumn3.ConditionalFormattingObjectList.Add(conditionalFormattingObject1);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "bedehkar";
            gridViewDecimalColumn3.FormatString = "{0:N0}";
            gridViewDecimalColumn3.HeaderText = "بدهکار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "bedehkar";
            gridViewDecimalColumn3.Width = 91;
            gridViewDecimalColumn4.AllowGroup = false;
            gridViewDecimalColumn4.AllowSort = false;
            conditionalFormattingObject2.CellBackColor = System.Drawing.Color.LightGreen;
            conditionalFormattingObject2.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject2.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.ConditionType = Telerik.WinControls.UI.ConditionTypes.NotEqual;
            conditionalFormattingObject2.Name = "NewCondition";
            conditionalFormattingObject2.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.RowFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject2.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.TValue1 = "0";
            gridViewDecimalColumn4.ConditionalFormattingObjectList.Add(conditionalFormattingObject2);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "bestankar";
            gridViewDecimalColumn4.FormatString = "{0:N0}";
            gridViewDecimalColumn4.HeaderText = "بستانکار";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.Name = "bestankar";
            gridViewDecimalColumn4.Width = 87;
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FormatString = "{0:N0}";
            gridViewTextBoxColumn3.HeaderText = "مانده";
            gridViewTextBoxColumn3.Name = "mande";
            gridViewTextBoxColumn3.Width = 99;
            gridViewDecimalColumn5.AllowGroup = false;
            gridViewDecimalColumn5.AllowSort = false;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "tsRefID";
            gridViewDecimalColumn5.HeaderText = "شماره مرجع سند";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "tsRefID";
            gridViewDecimalColumn5.Width = 78;
            gridViewTextBoxColumn4.AllowGroup = false;
            gridViewTextBoxColumn4.AllowSort = false;
            conditionalFormattingObject3.CellBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.CellFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            conditionalFormattingObject3.CellForeColor = System.Drawing.Color.Green;
            conditionalFormattingObject3.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject3.Name = "NewCondition";
            conditionalFormattingObject3.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.RowFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject3.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.TValue1 = "تمام‌شده";
            gridViewTextBoxColumn4.ConditionalFormattingObjectList.Add(conditionalFormattingObject3);
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "refString";
            gridViewTextBoxColumn4.HeaderText = "نوع مرجع سند";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "refString";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 65;
            gridViewTextBoxColumn5.AllowGroup = false;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "tsRefTypeName";
            gridViewTextBoxColumn5.HeaderText = "شرح مرجع";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "tsRefTypeName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 99;
            gridViewDecimalColumn6.AllowGroup = false;
            gridViewDecimalColumn6.AllowSort = false;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "id";
            gridViewDecimalColumn6.HeaderText = "id";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "id";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.AllowGroup = false;
            gridViewTextBoxColumn6.AllowSort = false;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "colCode";
            gridViewTextBoxColumn6.HeaderText = "کد کل";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "colCode";
            gridViewTextBoxColumn7.AllowGroup = false;
            gridViewTextBoxColumn7.AllowSort = false;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "moeinCode";
            gridViewTextBoxColumn7.HeaderText = "کد معین";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "moeinCode";
            gridViewTextBoxColumn8.AllowGroup = false;
            gridViewTextBoxColumn8.AllowSort = false;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "tafziliCode";
            gridViewTextBoxColumn8.HeaderText = "کد تفضیلی";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "tafziliCode";
            gridViewDecimalColumn7.AllowGroup = false;
            gridViewDecimalColumn7.AllowSort = false;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "refID";
            gridViewDecimalColumn7.HeaderText = "شناسه مرجع آیتم سند";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "refID";
            gridViewDecimalColumn8.AllowGroup = false;
            gridViewDecimalColumn8.AllowSort = false;
            gridViewDecimalColumn8.DataType = typeof(int);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "refType";
            gridViewDecimalColumn8.HeaderText = "نوع مرجع";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "refType";
            gridViewTextBoxColumn9.AllowGroup = false;
            gridViewTextBoxColumn9.AllowSort = false;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "tsDescription";
            gridViewTextBoxColumn9.HeaderText = "توضیحات کاربر";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "tsDescription";
            gridViewTextBoxColumn9.Width = 140;
            gridViewTextBoxColumn10.AllowGroup = false;
            gridViewTextBoxColumn10.AllowSort = false;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "description";
            gridViewTextBoxColumn10.HeaderText = "توضیحات";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.Name = "description";
            gridViewTextBoxColumn10.Width = 129;
            gridViewTextBoxColumn11.AllowSort = false;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "transactionUserName";
            gridViewTextBoxColumn11.HeaderText = "کاربر ثبت کننده";
            gridViewTextBoxColumn11.Name = "transactionUserName";
            gridViewDecimalColumn9.AllowGroup = false;
            gridViewDecimalColumn9.AllowSort = false;
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "financeT";
            gridViewDecimalColumn9.HeaderText = "financeT";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "financeT";
            gridViewDecimalColumn9.VisibleInColumnChooser = false;
            gridViewDecimalColumn10.AllowGroup = false;
            gridViewDecimalColumn10.AllowSort = false;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "accYearID";
            gridViewDecimalColumn10.HeaderText = "accYearID";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "accYearID";
            gridViewDecimalColumn10.VisibleInColumnChooser = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "جزییات";
            gridViewCommandColumn1.Name = "detailsColumn";
            gridViewCommandColumn1.Width = 45;
            gridViewDecimalColumn11.AllowGroup = false;
            gridViewDecimalColumn11.AllowSort = false;
            gridViewDecimalColumn11.DataType = typeof(int);
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "orderStatus";
            gridViewDecimalColumn11.HeaderText = "وضعیت سفارش";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "orderStatus";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewDecimalColumn11.VisibleInColumnChooser = false;
            gridViewDecimalColumn12.AllowGroup = false;
            gridViewDecimalColumn12.AllowSort = false;
            gridViewDecimalColumn12.DataType = typeof(int);
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "notConsider";
            gridViewDecimalColumn12.HeaderText = "notConsider";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "notConsider";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewDecimalColumn12.VisibleInColumnChooser = false;
            gridViewDecimalColumn13.AllowGroup = false;
            gridViewDecimalColumn13.AllowSort = false;
            gridViewDecimalColumn13.DataType = typeof(int);
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "tsRefType";
            gridViewDecimalColumn13.HeaderText = "tsRefType";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.IsVisible = false;
            gridViewDecimalColumn13.Name = "tsRefType";
            gridViewDecimalColumn13.ReadOnly = true;
            gridViewDecimalColumn13.VisibleInColumnChooser = false;
            gridViewCommandColumn2.AllowSort = false;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "ضمیمه";
            gridViewCommandColumn2.IsVisible = false;
            gridViewCommandColumn2.Name = "attachColumn";
            gridViewDecimalColumn14.DataType = typeof(int);
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "transactionUserID";
            gridViewDecimalColumn14.HeaderText = "شناسه کاربر ثبت کننده";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.IsVisible = false;
            gridViewDecimalColumn14.Name = "transactionUserID";
            gridViewDecimalColumn14.ReadOnly = true;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "transactionColor";
            gridViewTextBoxColumn12.HeaderText = "رنگ";
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "transactionColor";
            gridViewTextBoxColumn12.VisibleInColumnChooser = false;
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn12);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn13);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewCommandColumn2);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewDecimalColumn14);
            this.newDgvTransaction.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.newDgvTransaction.MasterTemplate.DataSource = this.selecttransactionSanadlistBindingSource;
            this.newDgvTransaction.MasterTemplate.EnableGrouping = false;
            this.newDgvTransaction.MasterTemplate.EnableSorting = false;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:N0}";
            gridViewSummaryItem1.Name = "BEDEHKAR";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:N0}";
            gridViewSummaryItem2.Name = "BESTANKAR";
            this.newDgvTransaction.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem1,
            gridViewSummaryItem2}));
            this.newDgvTransaction.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.newDgvTransaction.Name = "newDgvTransaction";
            this.newDgvTransaction.ReadOnly = true;
            this.newDgvTransaction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.newDgvTransaction.ShowGroupPanel = false;
            this.newDgvTransaction.Size = new System.Drawing.Size(830, 238);
            this.newDgvTransaction.TabIndex = 2;
        }
    }
}
