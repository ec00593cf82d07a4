namespace mChapyar
{
    partial class frmOrder
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn22 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn23 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn24 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn25 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn26 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.Data.SortDescriptor gridViewSortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.txtOrderTitle.ALLOW_NEGATIVE = true;
            this.txtOrderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderTitle.Location = new System.Drawing.Point(105, 46);
            this.txtOrderTitle.MaxScaleDigits = 4;
            this.txtOrderTitle.MONEY = false;
            this.txtOrderTitle.Name = "txtOrderTitle";
            this.txtOrderTitle.NUMERIC = false;
            this.txtOrderTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderTitle.Size = new System.Drawing.Size(571, 20);
            this.txtOrderTitle.TabIndex = 2;
            // 
            // label61
            // 
            this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(332, 98);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(152, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "مانده حساب کارهای تمام شده:";
            // 
            // lblAccountForDoneOrders
            // 
            this.lblAccountForDoneOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccountForDoneOrders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccountForDoneOrders.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblAccountForDoneOrders.Location = new System.Drawing.Point(105, 98);
            this.lblAccountForDoneOrders.Name = "lblAccountForDoneOrders";
            this.lblAccountForDoneOrders.Size = new System.Drawing.Size(221, 13);
            this.lblAccountForDoneOrders.TabIndex = 6;
            this.lblAccountForDoneOrders.Text = "0";
            this.lblAccountForDoneOrders.Click += new System.EventHandler(this.lblAccount_Click);
            // 
            // lblAccount
            // 
            this.lblAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblAccount.Location = new System.Drawing.Point(490, 98);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(186, 13);
            this.lblAccount.TabIndex = 5;
            this.lblAccount.Text = "0";
            this.lblAccount.Click += new System.EventHandler(this.lblAccount_Click);
            // 
            // label60
            // 
            this.label60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(682, 98);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(68, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "مانده حساب:";
            // 
            // lblPersonName
            // 
            this.lblPersonName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPersonName.AutoSize = true;
            this.lblPersonName.Location = new System.Drawing.Point(682, 76);
            this.lblPersonName.Name = "lblPersonName";
            this.lblPersonName.Size = new System.Drawing.Size(64, 13);
            this.lblPersonName.TabIndex = 0;
            this.lblPersonName.Text = "نام مشتری:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(682, 202);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "شماره فاکتور:";
            // 
            // label57
            // 
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Red;
            this.label57.Location = new System.Drawing.Point(509, 403);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(170, 13);
            this.label57.TabIndex = 21;
            this.label57.Text = "برای حذف از کلید Del استفاده کنید.";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(682, 308);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "کلیدواژه ها:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(682, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "نوع درخواست:";
            // 
            // label59
            // 
            this.label59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(268, 125);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(39, 13);
            this.label59.TabIndex = 8;
            this.label59.Text = "موبایل:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(682, 228);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "توضیحات:";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(682, 125);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "نام نمایشی:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(682, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "تاریخ سفارش:";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(682, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "نحوه پذیرش:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(682, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان سفارش:";
            // 
            // pageItems
            //
            this.pageItems.AutoScroll = true;
            this.pageItems.Controls.Add(this.panel3);
            this.pageItems.Controls.Add(this.radStatusStrip2);
            this.pageItems.Controls.Add(this.pageViewItems);
            this.pageItems.Controls.Add(this.radCommandBar1);
            this.pageItems.ItemSize = new System.Drawing.SizeF(145F, 27F);
            this.pageItems.Location = new System.Drawing.Point(10, 36);
            this.pageItems.Name = "pageItems";
            this.pageItems.Size = new System.Drawing.Size(771, 544);
            this.pageItems.Text = "آیتم های موجود در سفارش";
            // 
            // panel3
            //
            this.panel3.AutoScroll = true;
            this.panel3.AutoScrollMinSize = new System.Drawing.Size(0, 100);
            this.panel3.Controls.Add(this.dgvOrderItems);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 386);
            this.panel3.MinimumSize = new System.Drawing.Size(0, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(771, 134);
            this.panel3.TabIndex = 7;
            // 
            // dgvOrderItems
            //
            this.dgvOrderItems.AutoSizeRows = true;
            this.dgvOrderItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvOrderItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvOrderItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrderItems.ForeColor = System.Drawing.Color.Black;
            this.dgvOrderItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrderItems.Location = new System.Drawing.Point(0, 0);
            // 
            // dgvOrderItems
            // 
            this.dgvOrderItems.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrderItems.MasterTemplate.AllowDeleteRow = false;
            this.dgvOrderItems.MasterTemplate.AllowEditRow = false;
            this.dgvOrderItems.MasterTemplate.AllowRowReorder = true;
            gridViewDecimalColumn1.AllowGroup = false;
            gridViewDecimalColumn1.AllowSort = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.VisibleInColumnChooser = false;
            gridViewDecimalColumn1.Width = 39;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "ORDER_ID";
            gridViewDecimalColumn2.HeaderText = "کد سفارش";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "ORDER_ID";
            gridViewTextBoxColumn1.DataType = typeof(mChapyar.database_classes.orderClass);
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "ORDER";
            gridViewTextBoxColumn1.HeaderText = "ORDER";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ORDER";
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(object);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "ORDER_TYPE";
            gridViewComboBoxColumn1.HeaderText = "ORDER_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.IsVisible = false;
            gridViewComboBoxColumn1.Name = "ORDER_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            gridViewComboBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn2.HeaderText = "نوع سفارش";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "STORE_ID";
            gridViewDecimalColumn4.HeaderText = "کد انبار";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "STORE_ID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewTextBoxColumn3.DataType = typeof(mChapyar.database_classes.storeClass);
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "STORE";
            gridViewTextBoxColumn3.HeaderText = "STORE";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "STORE";
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "PRINT_PRIORITY";
            gridViewDecimalColumn5.HeaderText = "اولویت نمایش در فاکتور";
            gridViewDecimalColumn5.Name = "PRINT_PRIORITY";
            gridViewDecimalColumn5.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewDecimalColumn5.Width = 115;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "STORE_NAME";
            gridViewTextBoxColumn4.HeaderText = "نام انبار";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "STORE_NAME";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 54;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "RASTE";
            gridViewDecimalColumn6.HeaderText = "RASTE";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "RASTE";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "GROUP_ID";
            gridViewDecimalColumn7.HeaderText = "کد گروه";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "GROUP_ID";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "GROUP_NAME";
            gridViewTextBoxColumn5.HeaderText = "نام گروه";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "GROUP_NAME";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 60;
            gridViewDecimalColumn8.DataType = typeof(int);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "KALA_ID";
            gridViewDecimalColumn8.HeaderText = "کد کالا";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "KALA_ID";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewTextBoxColumn6.DataType = typeof(mChapyar.database_classes.IStoreStuff);
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "KALA";
            gridViewTextBoxColumn6.HeaderText = "KALA";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "KALA";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "KALA_NAME";
            gridViewTextBoxColumn7.HeaderText = "نام کالا";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "KALA_NAME";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 97;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "CAPTION";
            gridViewTextBoxColumn8.HeaderText = "عنوان";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "CAPTION";
            gridViewTextBoxColumn8.Width = 107;
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "OVERALL_PRICE";
            gridViewDecimalColumn11.FormatString = "{0:N0}";
            gridViewDecimalColumn11.HeaderText = "قیمت نهایی";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.Name = "OVERALL_PRICE";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewDecimalColumn11.Width = 142;
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "QTY";
            gridViewDecimalColumn12.HeaderText = "تعداد";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.Name = "QTY";
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "TIRAJ";
            gridViewDecimalColumn13.HeaderText = "تیراژ";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.IsVisible = false;
            gridViewDecimalColumn13.Name = "TIRAJ";
            gridViewDecimalColumn13.ReadOnly = true;
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "QTY_IN_SANAD";
            gridViewDecimalColumn14.HeaderText = "تعداد در سند";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.IsVisible = false;
            gridViewDecimalColumn14.Name = "QTY_IN_SANAD";
            gridViewDecimalColumn14.ReadOnly = true;
            gridViewDecimalColumn14.Width = 77;
            gridViewDecimalColumn15.DataType = typeof(int);
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn15.HeaderText = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.IsVisible = false;
            gridViewDecimalColumn15.Name = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn15.ReadOnly = true;
            gridViewDecimalColumn15.VisibleInColumnChooser = false;
            gridViewDecimalColumn16.EnableExpressionEditor = false;
            gridViewDecimalColumn16.FieldName = "WIDTH";
            gridViewDecimalColumn16.HeaderText = "عرض";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.Name = "WIDTH";
            gridViewDecimalColumn16.ReadOnly = true;
            gridViewDecimalColumn17.EnableExpressionEditor = false;
            gridViewDecimalColumn17.FieldName = "HEIGHT";
            gridViewDecimalColumn17.HeaderText = "ارتفاع";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.Name = "HEIGHT";
            gridViewDecimalColumn17.ReadOnly = true;
            gridViewDecimalColumn18.EnableExpressionEditor = false;
            gridViewDecimalColumn18.FieldName = "METRAJ_MORABA";
            gridViewDecimalColumn18.HeaderText = "متراژ مربع";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.Name = "METRAJ_MORABA";
            gridViewDecimalColumn18.ReadOnly = true;
            gridViewDecimalColumn18.Width = 68;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "IS_CM";
            gridViewCheckBoxColumn1.HeaderText = "سانتی متر؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "IS_CM";
            gridViewCheckBoxColumn1.ReadOnly = true;
            gridViewCheckBoxColumn1.Width = 66;
            gridViewDecimalColumn19.DataType = typeof(int);
            gridViewDecimalColumn19.EnableExpressionEditor = false;
            gridViewDecimalColumn19.FieldName = "ROO";
            gridViewDecimalColumn19.HeaderText = "یک رو یا دو رو";
            gridViewDecimalColumn19.IsAutoGenerated = true;
            gridViewDecimalColumn19.IsVisible = false;
            gridViewDecimalColumn19.Name = "ROO";
            gridViewDecimalColumn19.ReadOnly = true;
            gridViewDecimalColumn20.DataType = typeof(int);
            gridViewDecimalColumn20.EnableExpressionEditor = false;
            gridViewDecimalColumn20.FieldName = "GOOSHEHA";
            gridViewDecimalColumn20.HeaderText = "گوشه‌ها";
            gridViewDecimalColumn20.IsAutoGenerated = true;
            gridViewDecimalColumn20.IsVisible = false;
            gridViewDecimalColumn20.Name = "GOOSHEHA";
            gridViewDecimalColumn20.ReadOnly = true;
            gridViewDecimalColumn21.DataType = typeof(int);
            gridViewDecimalColumn21.EnableExpressionEditor = false;
            gridViewDecimalColumn21.FieldName = "GHATE_KALA_ID";
            gridViewDecimalColumn21.HeaderText = "کد قطع کالا";
            gridViewDecimalColumn21.IsAutoGenerated = true;
            gridViewDecimalColumn21.IsVisible = false;
            gridViewDecimalColumn21.Name = "GHATE_KALA_ID";
            gridViewDecimalColumn21.ReadOnly = true;
            gridViewDecimalColumn21.VisibleInColumnChooser = false;
            gridViewDecimalColumn22.DataType = typeof(int);
            gridViewDecimalColumn22.EnableExpressionEditor = false;
            gridViewDecimalColumn22.FieldName = "RELATED_DESIGNER";
            gridViewDecimalColumn22.HeaderText = "کد طراح مربوطه";
            gridViewDecimalColumn22.IsAutoGenerated = true;
            gridViewDecimalColumn22.IsVisible = false;
            gridViewDecimalColumn22.Name = "RELATED_DESIGNER";
            gridViewDecimalColumn22.ReadOnly = true;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "RELATE_TO_JELD";
            gridViewCheckBoxColumn2.HeaderText = "مرتبط با جلد؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "RELATE_TO_JELD";
            gridViewCheckBoxColumn2.Width = 86;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn9.HeaderText = "توضیحات";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "DESCRIPTION";
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "DELIVERY_DATE";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ تحویل";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "DELIVERY_DATE";
            gridViewDecimalColumn23.EnableExpressionEditor = false;
            gridViewDecimalColumn23.FieldName = "VAHED_PRICE";
            gridViewDecimalColumn23.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn23.HeaderText = "قیمت واحد کالا";
            gridViewDecimalColumn23.IsAutoGenerated = true;
            gridViewDecimalColumn23.IsVisible = false;
            gridViewDecimalColumn23.Name = "VAHED_PRICE";
            gridViewDecimalColumn23.ReadOnly = true;
            gridViewDecimalColumn24.EnableExpressionEditor = false;
            gridViewDecimalColumn24.FieldName = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn24.HeaderText = "مجموع قیمت کالا";
            gridViewDecimalColumn24.IsAutoGenerated = true;
            gridViewDecimalColumn24.Name = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn24.ReadOnly = true;
            gridViewDecimalColumn24.Width = 106;
            gridViewDecimalColumn25.EnableExpressionEditor = false;
            gridViewDecimalColumn25.FieldName = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn25.HeaderText = "مجموع هزینه خدمات";
            gridViewDecimalColumn25.IsAutoGenerated = true;
            gridViewDecimalColumn25.Name = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn25.ReadOnly = true;
            gridViewDecimalColumn25.Width = 111;
            gridViewDecimalColumn26.EnableExpressionEditor = false;
            gridViewDecimalColumn26.FieldName = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn26.HeaderText = "مجموع هزینه طراحی";
            gridViewDecimalColumn26.IsAutoGenerated = true;
            gridViewDecimalColumn26.Name = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn26.ReadOnly = true;
            gridViewDecimalColumn26.Width = 107;
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(object);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "STATUS";
            gridViewComboBoxColumn2.HeaderText = "STATUS";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "STATUS";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn10.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemFilesClass>);
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn10.HeaderText = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn10.VisibleInColumnChooser = false;
            gridViewTextBoxColumn11.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemServicesClass>);
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn11.HeaderText = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn11.VisibleInColumnChooser = false;
            gridViewTextBoxColumn12.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemDesignClass>);
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn12.HeaderText = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn12.VisibleInColumnChooser = false;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.IsPinned = true;
            gridViewCommandColumn1.Name = "delete";
            gridViewCommandColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 44;
            gridViewCommandColumn2.AllowResize = false;
            gridViewCommandColumn2.AllowSort = false;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "ویرایش";
            gridViewCommandColumn2.IsPinned = true;
            gridViewCommandColumn2.Name = "update";
            gridViewCommandColumn2.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn2.VisibleInColumnChooser = false;
            gridViewCommandColumn2.Width = 45;
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn12);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn13);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn14);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn15);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn16);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn17);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn18);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn19);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn20);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn21);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn22);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn23);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn24);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn25);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn26);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewComboBoxColumn2);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewCommandColumn2);
            this.dgvOrderItems.MasterTemplate.DataSource = this.orderItemsBindingSource;
            gridViewSortDescriptor1.PropertyName = "PRINT_PRIORITY";
            this.dgvOrderItems.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            gridViewSortDescriptor1});
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0}";
            gridViewSummaryItem1.Name = "OVERALL_PRICE";
            this.dgvOrderItems.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem1}));
            this.dgvOrderItems.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvOrderItems.MinimumSize = new System.Drawing.Size(0, 100);
            this.dgvOrderItems.Name = "dgvOrderItems";
            this.dgvOrderItems.ReadOnly = true;
            this.dgvOrderItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOrderItems.RootElement.MinSize = new System.Drawing.Size(0, 100);
            this.dgvOrderItems.ShowGroupPanel = false;
            this.dgvOrderItems.Size = new System.Drawing.Size(771, 134);
            this.dgvOrderItems.TabIndex = 1;
            this.dgvOrderItems.Text = "radGridView2";
            this.dgvOrderItems.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvOrderItems_CellFormatting);
            this.dgvOrderItems.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.dgvOrderItems_UserDeletingRow);
            this.dgvOrderItems.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.dgvOrderItems_UserDeletedRow);
            this.dgvOrderItems.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvOrderItems_CellClick);
            this.dgvOrderItems.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvOrderItems_ContextMenuOpening);
            // 
            // orderItemsBindingSource
            // 
            this.orderItemsBindingSource.DataSource = typeof(mChapyar.database_classes.orderItemsClass);
            // 
            // radStatusStrip2
            //
            this.radStatusStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radStatusStrip2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement1,
            this.lblOverallItemPriceInStatusStrip});
            this.radStatusStrip2.Location = new System.Drawing.Point(0, 520);
            this.radStatusStrip2.Name = "radStatusStrip2";
            this.radStatusStrip2.Size = new System.Drawing.Size(771, 24);
            this.radStatusStrip2.TabIndex = 4;
            this.radStatusStrip2.Text = "radStatusStrip2";
            // 
            // radLabelElement1
            // 
            this.radLabelElement1.Name = "radLabelElement1";
            this.radStatusStrip2.SetSpring(this.radLabelElement1, false);
            this.radLabelElement1.Text = "قیمت کل این آیتم:";
            this.radLabelElement1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement1.TextWrap = true;
            // 
            // lblOverallItemPriceInStatusStrip
            // 
            this.lblOverallItemPriceInStatusStrip.ForeColor = System.Drawing.Color.Red;
            this.lblOverallItemPriceInStatusStrip.Name = "lblOverallItemPriceInStatusStrip";
            this.radStatusStrip2.SetSpring(this.lblOverallItemPriceInStatusStrip, false);
            this.lblOverallItemPriceInStatusStrip.Text = "[0]";
            this.lblOverallItemPriceInStatusStrip.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblOverallItemPriceInStatusStrip.TextWrap = true;
            // 
            // pageViewItems
            // 
            this.pageViewItems.Controls.Add(this.pageChooseItem);
            this.pageViewItems.Controls.Add(this.pageRelateFiles);
            this.pageViewItems.Controls.Add(this.pageSizeAndOtherSpecific);
            this.pageViewItems.Controls.Add(this.pageRelateDesign);
            this.pageViewItems.Controls.Add(this.pageRelateServices);
            this.pageViewItems.Controls.Add(this.pagePriceCalc);
            this.pageViewItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.pageViewItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pageViewItems.Location = new System.Drawing.Point(0, 30);
            this.pageViewItems.Name = "pageViewItems";
            this.pageViewItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageViewItems.SelectedPage = this.pageChooseItem;
            this.pageViewItems.Size = new System.Drawing.Size(771, 356);
            this.pageViewItems.TabIndex = 0;
            this.pageViewItems.Text = "radPageView1";
            this.pageViewItems.ThemeName = "Windows8";
            // 
            // pageViewItems.GetChildAt(0)
            // 
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewItems.GetChildAt(0))).StripButtons = ~Telerik.WinControls.UI.StripViewButtons.None;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewItems.GetChildAt(0))).ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Near;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewItems.GetChildAt(0))).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.None;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewItems.GetChildAt(0))).StripAlignment = Telerik.WinControls.UI.StripViewAlignment.Top;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewItems.GetChildAt(0))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualHeight;
            // 
            // pageChooseItem
            // 
            this.pageChooseItem.Controls.Add(this.gpxChooseItem);
            this.pageChooseItem.ItemSize = new System.Drawing.SizeF(67F, 27F);
            this.pageChooseItem.Location = new System.Drawing.Point(10, 36);
            this.pageChooseItem.Name = "pageChooseItem";
            this.pageChooseItem.Size = new System.Drawing.Size(750, 309);
            this.pageChooseItem.Text = "انتخاب آیتم";
            // 
            // gpxChooseItem
            // 
            this.gpxChooseItem.Controls.Add(this.chxHavePartner);
            this.gpxChooseItem.Controls.Add(this.gpxKalaRemain);
            this.gpxChooseItem.Controls.Add(this.chxShowAll_kala);
            this.gpxChooseItem.Controls.Add(this.btnCopyFromTxtOrderTitle);
            this.gpxChooseItem.Controls.Add(this.btnSearchDevice);
            this.gpxChooseItem.Controls.Add(this.cmxGroupsInKala);
            this.gpxChooseItem.Controls.Add(this.cmxRasteInKala);
            this.gpxChooseItem.Controls.Add(this.cmxKala);
            this.gpxChooseItem.Controls.Add(this.cmxStore);
            this.gpxChooseItem.Controls.Add(this.cmxDevice);
            this.gpxChooseItem.Controls.Add(this.lblDeviceName);
            this.gpxChooseItem.Controls.Add(this.btnPrevPhaseChooseItem);
            this.gpxChooseItem.Controls.Add(this.btnNextPhase_chooseItem);
            this.gpxChooseItem.Controls.Add(this.btnSearchStores);
            this.gpxChooseItem.Controls.Add(this.btnAddKala);
            this.gpxChooseItem.Controls.Add(this.txtDescriptionInOrderItem);
            this.gpxChooseItem.Controls.Add(this.label26);
            this.gpxChooseItem.Controls.Add(this.txtFormNumber);
            this.gpxChooseItem.Controls.Add(this.label28);
            this.gpxChooseItem.Controls.Add(this.txtItemNama);
            this.gpxChooseItem.Controls.Add(this.label22);
            this.gpxChooseItem.Controls.Add(this.label10);
            this.gpxChooseItem.Controls.Add(this.label25);
            this.gpxChooseItem.Controls.Add(this.label21);
            this.gpxChooseItem.Controls.Add(this.label9);
            this.gpxChooseItem.Controls.Add(this.pnlPartner);
            this.gpxChooseItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxChooseItem.Location = new System.Drawing.Point(0, 0);
            this.gpxChooseItem.Name = "gpxChooseItem";
            this.gpxChooseItem.Size = new System.Drawing.Size(750, 309);
            this.gpxChooseItem.TabIndex = 0;
            this.gpxChooseItem.TabStop = false;
            // 
            // chxHavePartner
            // 
            this.chxHavePartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxHavePartner.AutoSize = true;
            this.chxHavePartner.Location = new System.Drawing.Point(673, 145);
            this.chxHavePartner.Name = "chxHavePartner";
            this.chxHavePartner.Size = new System.Drawing.Size(57, 17);
            this.chxHavePartner.TabIndex = 17;
            this.chxHavePartner.Text = "واسط:";
            this.chxHavePartner.UseVisualStyleBackColor = true;
            this.chxHavePartner.CheckedChanged += new System.EventHandler(this.chxHavePartner_CheckedChanged);
            // 
            // gpxKalaRemain
            // 
            this.gpxKalaRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxKalaRemain.Controls.Add(this.lblRemainMetrajMoraba);
            this.gpxKalaRemain.Controls.Add(this.label6);
            this.gpxKalaRemain.Controls.Add(this.lblRemainQty);
            this.gpxKalaRemain.Controls.Add(this.label11);
            this.gpxKalaRemain.Location = new System.Drawing.Point(71, 67);
            this.gpxKalaRemain.Name = "gpxKalaRemain";
            this.gpxKalaRemain.Size = new System.Drawing.Size(194, 72);
            this.gpxKalaRemain.TabIndex = 93;
            this.gpxKalaRemain.TabStop = false;
            this.gpxKalaRemain.Text = "موجودی";
            // 
            // lblRemainMetrajMoraba
            // 
            this.lblRemainMetrajMoraba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemainMetrajMoraba.ForeColor = System.Drawing.Color.Red;
            this.lblRemainMetrajMoraba.Location = new System.Drawing.Point(18, 34);
            this.lblRemainMetrajMoraba.Name = "lblRemainMetrajMoraba";
            this.lblRemainMetrajMoraba.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRemainMetrajMoraba.Size = new System.Drawing.Size(108, 13);
            this.lblRemainMetrajMoraba.TabIndex = 0;
            this.lblRemainMetrajMoraba.Text = "[0]";
            this.lblRemainMetrajMoraba.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(132, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "متراژ مربع:";
            // 
            // lblRemainQty
            // 
            this.lblRemainQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemainQty.ForeColor = System.Drawing.Color.Red;
            this.lblRemainQty.Location = new System.Drawing.Point(18, 17);
            this.lblRemainQty.Name = "lblRemainQty";
            this.lblRemainQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRemainQty.Size = new System.Drawing.Size(108, 13);
            this.lblRemainQty.TabIndex = 0;
            this.lblRemainQty.Text = "[0]";
            this.lblRemainQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(132, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "تعداد:";
            // 
            // chxShowAll_kala
            // 
            this.chxShowAll_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxShowAll_kala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowAll_kala.Location = new System.Drawing.Point(215, 41);
            this.chxShowAll_kala.Name = "chxShowAll_kala";
            this.chxShowAll_kala.Size = new System.Drawing.Size(85, 17);
            this.chxShowAll_kala.TabIndex = 7;
            this.chxShowAll_kala.Text = "مشاهده همه";
            this.chxShowAll_kala.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxShowAll_kala_ToggleStateChanged);
            // 
            // btnCopyFromTxtOrderTitle
            // 
            this.btnCopyFromTxtOrderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyFromTxtOrderTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyFromTxtOrderTitle.Image = global::mChapyar.Properties.Resources.paste1;
            this.btnCopyFromTxtOrderTitle.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopyFromTxtOrderTitle.Location = new System.Drawing.Point(271, 14);
            this.btnCopyFromTxtOrderTitle.Name = "btnCopyFromTxtOrderTitle";
            this.btnCopyFromTxtOrderTitle.Size = new System.Drawing.Size(29, 20);
            this.btnCopyFromTxtOrderTitle.TabIndex = 2;
            this.btnCopyFromTxtOrderTitle.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopyFromTxtOrderTitle.Click += new System.EventHandler(this.btnCopyFromTxtOrderTitle_Click);
            // 
            // btnSearchDevice
            // 
            this.btnSearchDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchDevice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchDevice.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchDevice.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchDevice.Location = new System.Drawing.Point(271, 120);
            this.btnSearchDevice.Name = "btnSearchDevice";
            this.btnSearchDevice.Size = new System.Drawing.Size(29, 19);
        }

        #endregion
    }
}
