namespace mChapyar
{
    public partial class frmManageOrderItems : Telerik.WinControls.UI.RadForm
    {
        private void InitializeComponentPart5()
        {
            this.btnDoneOrCorrection.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDoneOrCorrection.Image = global::mChapyar.Properties.Resources.ok;
            this.btnDoneOrCorrection.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDoneOrCorrection.Location = new System.Drawing.Point(596, 3);
            this.btnDoneOrCorrection.Name = "btnDoneOrCorrection";
            this.btnDoneOrCorrection.Size = new System.Drawing.Size(74, 24);
            this.btnDoneOrCorrection.TabIndex = 10;
            this.btnDoneOrCorrection.Tag = "done";
            this.btnDoneOrCorrection.Text = "تمام شد.";
            this.btnDoneOrCorrection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDoneOrCorrection.Click += new System.EventHandler(this.btnDoneOrCorrection_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefresh.Image = global::mChapyar.Properties.Resources.refresh3;
            this.btnRefresh.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(551, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(39, 24);
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "F5";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btnPhases);
            this.panel9.Controls.Add(this.btnNextPhase);
            this.panel9.Controls.Add(this.btnPreviousPhase);
            this.panel9.Location = new System.Drawing.Point(288, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(257, 24);
            this.panel9.TabIndex = 11;
            // 
            // btnPhases
            // 
            this.btnPhases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPhases.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPhases.Image = global::mChapyar.Properties.Resources.log1;
            this.btnPhases.Location = new System.Drawing.Point(82, 0);
            this.btnPhases.Name = "btnPhases";
            this.btnPhases.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPhases.Size = new System.Drawing.Size(93, 24);
            this.btnPhases.TabIndex = 11;
            this.btnPhases.Text = "مراحل";
            this.toolTip1.SetToolTip(this.btnPhases, "برای ارسال به یک مرحله خاص کلیک کرده و از منو انتخاب کنید");
            // 
            // btnNextPhase
            // 
            this.btnNextPhase.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNextPhase.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnNextPhase.Image = global::mChapyar.Properties.Resources.last1;
            this.btnNextPhase.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase.Location = new System.Drawing.Point(175, 0);
            this.btnNextPhase.Name = "btnNextPhase";
            this.btnNextPhase.Size = new System.Drawing.Size(82, 24);
            this.btnNextPhase.TabIndex = 10;
            this.btnNextPhase.Text = "مرحله بعد";
            this.btnNextPhase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNextPhase.TextChanged += new System.EventHandler(this.btnPhase_TextChanged);
            this.btnNextPhase.Click += new System.EventHandler(this.btnNextPhase_Click);
            // 
            // btnPreviousPhase
            // 
            this.btnPreviousPhase.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreviousPhase.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnPreviousPhase.Image = global::mChapyar.Properties.Resources.first1;
            this.btnPreviousPhase.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPreviousPhase.Location = new System.Drawing.Point(0, 0);
            this.btnPreviousPhase.Name = "btnPreviousPhase";
            this.btnPreviousPhase.Size = new System.Drawing.Size(82, 24);
            this.btnPreviousPhase.TabIndex = 10;
            this.btnPreviousPhase.Text = "مرحله قبل";
            this.btnPreviousPhase.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPreviousPhase.TextChanged += new System.EventHandler(this.btnPhase_TextChanged);
            this.btnPreviousPhase.Click += new System.EventHandler(this.btnPreviousPhase_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lblLoadNumber);
            this.panel10.Controls.Add(this.btnLoadPrev);
            this.panel10.Controls.Add(this.btnLoadNext);
            this.panel10.Location = new System.Drawing.Point(464, 33);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(281, 24);
            this.panel10.TabIndex = 12;
            // 
            // lblLoadNumber
            // 
            this.lblLoadNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoadNumber.Font = new System.Drawing.Font("Tahoma", 6.5F);
            this.lblLoadNumber.ForeColor = System.Drawing.Color.Red;
            this.lblLoadNumber.Location = new System.Drawing.Point(80, 0);
            this.lblLoadNumber.Name = "lblLoadNumber";
            this.lblLoadNumber.Size = new System.Drawing.Size(121, 24);
            this.lblLoadNumber.TabIndex = 62;
            this.lblLoadNumber.Text = "نمایش {0} تا {1} از {2} عدد";
            this.lblLoadNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLoadPrev
            // 
            this.btnLoadPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLoadPrev.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnLoadPrev.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnLoadPrev.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadPrev.Location = new System.Drawing.Point(0, 0);
            this.btnLoadPrev.Name = "btnLoadPrev";
            this.btnLoadPrev.Size = new System.Drawing.Size(80, 24);
            this.btnLoadPrev.TabIndex = 10;
            this.btnLoadPrev.Text = "{0} تای قبل";
            this.btnLoadPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnLoadPrev.Click += new System.EventHandler(this.btnLoadPrev_Click);
            // 
            // btnLoadNext
            // 
            this.btnLoadNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLoadNext.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnLoadNext.Image = global::mChapyar.Properties.Resources.next1;
            this.btnLoadNext.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadNext.Location = new System.Drawing.Point(201, 0);
            this.btnLoadNext.Name = "btnLoadNext";
            this.btnLoadNext.Size = new System.Drawing.Size(80, 24);
            this.btnLoadNext.TabIndex = 10;
            this.btnLoadNext.Text = "{0} تای بعد";
            this.btnLoadNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadNext.Click += new System.EventHandler(this.btnLoadNext_Click);
            // 
            // toolTabStrip7
            // 
            this.toolTabStrip7.CanUpdateChildIndex = true;
            this.toolTabStrip7.Controls.Add(this.toolWindow6);
            this.toolTabStrip7.Location = new System.Drawing.Point(766, 0);
            this.toolTabStrip7.Name = "toolTabStrip7";
            this.toolTabStrip7.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip7.SelectedIndex = 0;
            this.toolTabStrip7.Size = new System.Drawing.Size(186, 414);
            this.toolTabStrip7.SizeInfo.AbsoluteSize = new System.Drawing.Size(186, 200);
            this.toolTabStrip7.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.2811608F, -0.0771496F);
            this.toolTabStrip7.SizeInfo.SplitterCorrection = new System.Drawing.Size(-271, -46);
            this.toolTabStrip7.TabIndex = 3;
            this.toolTabStrip7.TabStop = false;
            this.toolTabStrip7.ThemeName = "Windows8";
            // 
            // toolWindow6
            // 
            this.toolWindow6.Caption = null;
            this.toolWindow6.Controls.Add(this.pnlDesignSpecification);
            this.toolWindow6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolWindow6.Location = new System.Drawing.Point(4, 27);
            this.toolWindow6.Name = "toolWindow6";
            this.toolWindow6.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Floating;
            this.toolWindow6.Size = new System.Drawing.Size(178, 383);
            this.toolWindow6.Text = "طراحی";
            this.toolWindow6.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.SystemMenu;
            // 
            // pnlDesignSpecification
            // 
            this.pnlDesignSpecification.Controls.Add(this.ucOrderItemDesignSpecification2);
            this.pnlDesignSpecification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesignSpecification.Location = new System.Drawing.Point(0, 0);
            this.pnlDesignSpecification.Name = "pnlDesignSpecification";
            this.pnlDesignSpecification.Size = new System.Drawing.Size(178, 383);
            this.pnlDesignSpecification.TabIndex = 4;
            // 
            // ucOrderItemDesignSpecification2
            // 
            this.ucOrderItemDesignSpecification2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrderItemDesignSpecification2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucOrderItemDesignSpecification2.Location = new System.Drawing.Point(0, 0);
            this.ucOrderItemDesignSpecification2.Name = "ucOrderItemDesignSpecification2";
            this.ucOrderItemDesignSpecification2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrderItemDesignSpecification2.Size = new System.Drawing.Size(178, 383);
            this.ucOrderItemDesignSpecification2.TabIndex = 0;
            this.ucOrderItemDesignSpecification2.ControlValueChanged += new System.EventHandler(this.ucOrderItemDesignSpecification2_ControlValueChanged);
            // 
            // radSplitContainer5
            // 
            this.radSplitContainer5.CausesValidation = false;
            this.radSplitContainer5.Controls.Add(this.toolTabStrip8);
            this.radSplitContainer5.Controls.Add(this.toolTabStrip9);
            this.radSplitContainer5.IsCleanUpTarget = true;
            this.radSplitContainer5.Location = new System.Drawing.Point(0, 416);
            this.radSplitContainer5.Name = "radSplitContainer5";
            this.radSplitContainer5.Padding = new System.Windows.Forms.Padding(5);
            this.radSplitContainer5.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer5.Size = new System.Drawing.Size(952, 161);
            this.radSplitContainer5.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 161);
            this.radSplitContainer5.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -39);
            this.radSplitContainer5.SplitterWidth = 2;
            this.radSplitContainer5.TabIndex = 3;
            this.radSplitContainer5.TabStop = false;
            this.radSplitContainer5.ThemeName = "Windows8";
            // 
            // toolTabStrip8
            // 
            this.toolTabStrip8.CanUpdateChildIndex = true;
            this.toolTabStrip8.Controls.Add(this.toolWindow4);
            this.toolTabStrip8.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip8.Name = "toolTabStrip8";
            this.toolTabStrip8.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip8.SelectedIndex = 0;
            this.toolTabStrip8.Size = new System.Drawing.Size(343, 161);
            this.toolTabStrip8.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.1384804F, 0F);
            this.toolTabStrip8.SizeInfo.SplitterCorrection = new System.Drawing.Size(-115, 0);
            this.toolTabStrip8.TabIndex = 3;
            this.toolTabStrip8.TabStop = false;
            this.toolTabStrip8.ThemeName = "Windows8";
            // 
            // toolTabStrip9
            // 
            this.toolTabStrip9.CanUpdateChildIndex = true;
            this.toolTabStrip9.CausesValidation = false;
            this.toolTabStrip9.Controls.Add(this.toolWindow5);
            this.toolTabStrip9.Location = new System.Drawing.Point(345, 0);
            this.toolTabStrip9.Name = "toolTabStrip9";
            this.toolTabStrip9.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip9.SelectedIndex = 0;
            this.toolTabStrip9.Size = new System.Drawing.Size(607, 161);
            this.toolTabStrip9.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.1384804F, 0F);
            this.toolTabStrip9.SizeInfo.SplitterCorrection = new System.Drawing.Size(117, 0);
            this.toolTabStrip9.TabIndex = 6;
            this.toolTabStrip9.TabStop = false;
            this.toolTabStrip9.ThemeName = "Windows8";
            // 
            // toolWindow5
            // 
            this.toolWindow5.Caption = null;
            this.toolWindow5.Controls.Add(this.panel2);
            this.toolWindow5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolWindow5.Location = new System.Drawing.Point(4, 27);
            this.toolWindow5.Name = "toolWindow5";
            this.toolWindow5.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolWindow5.Size = new System.Drawing.Size(599, 130);
            this.toolWindow5.Text = "شرح آیتم";
            this.toolWindow5.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.SystemMenu;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.tableLayoutPanel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(599, 130);
            this.panel2.TabIndex = 2;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtItemDescription, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.btnRemainOrder, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtOrderDescription, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.label13, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtPersonName, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.txtOrderTitle, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.txtSize, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.label19, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.txtRasteAndGroup, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.label15, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtOrderRemain, 3, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 6;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(582, 137);
            this.tableLayoutPanel5.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(488, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "عنوان سفارش:";
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtItemDescription.ALLOW_NEGATIVE = false;
            this.txtItemDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel5.SetColumnSpan(this.txtItemDescription, 3);
            this.txtItemDescription.Location = new System.Drawing.Point(42, 111);
            this.txtItemDescription.MaxScaleDigits = 4;
            this.txtItemDescription.MONEY = false;
            this.txtItemDescription.Name = "txtItemDescription";
            this.txtItemDescription.NUMERIC = false;
            this.txtItemDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtItemDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtItemDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtItemDescription.Size = new System.Drawing.Size(440, 21);
            this.txtItemDescription.TabIndex = 1;
            this.txtItemDescription.Leave += new System.EventHandler(this.txtItemDescription_Leave);
            // 
            // btnRemainOrder
            // 
            this.btnRemainOrder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRemainOrder.Image = global::mChapyar.Properties.Resources.buy1;
            this.btnRemainOrder.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemainOrder.Location = new System.Drawing.Point(3, 3);
            this.btnRemainOrder.Name = "btnRemainOrder";
            this.btnRemainOrder.Size = new System.Drawing.Size(33, 21);
            this.btnRemainOrder.TabIndex = 10;
            this.btnRemainOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnRemainOrder, "ثبت دریافتی یا پرداختی مربوط به سفارش");
            this.btnRemainOrder.Click += new System.EventHandler(this.btnRemainOrder_Click);
            // 
            // txtOrderDescription
            // 
            this.txtOrderDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderDescription.ALLOW_NEGATIVE = false;
            this.txtOrderDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel5.SetColumnSpan(this.txtOrderDescription, 3);
            this.txtOrderDescription.Location = new System.Drawing.Point(42, 84);
            this.txtOrderDescription.MaxScaleDigits = 4;
            this.txtOrderDescription.MONEY = false;
            this.txtOrderDescription.Name = "txtOrderDescription";
            this.txtOrderDescription.NUMERIC = false;
            this.txtOrderDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOrderDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderDescription.Size = new System.Drawing.Size(440, 21);
            this.txtOrderDescription.TabIndex = 1;
            this.txtOrderDescription.Leave += new System.EventHandler(this.txtOrderDescription_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(488, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "رسته، گروه، کالا:";
            // 
            // txtPersonName
            // 
            this.txtPersonName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPersonName.ALLOW_NEGATIVE = false;
            this.txtPersonName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel5.SetColumnSpan(this.txtPersonName, 3);
            this.txtPersonName.Location = new System.Drawing.Point(42, 57);
            this.txtPersonName.MaxScaleDigits = 4;
            this.txtPersonName.MONEY = false;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.NUMERIC = false;
            this.txtPersonName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPersonName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonName.ReadOnly = true;
            this.txtPersonName.SELECT_ALL_ON_FOCUS = true;
            this.txtPersonName.Size = new System.Drawing.Size(440, 21);
            this.txtPersonName.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(488, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "توضیحات آیتم:";
            // 
            // txtOrderTitle
            // 
            this.txtOrderTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderTitle.ALLOW_NEGATIVE = false;
            this.txtOrderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderTitle.Location = new System.Drawing.Point(305, 3);
            this.txtOrderTitle.MaxScaleDigits = 4;
            this.txtOrderTitle.MONEY = false;
            this.txtOrderTitle.Name = "txtOrderTitle";
            this.txtOrderTitle.NUMERIC = false;
            this.txtOrderTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.ReadOnly = true;
            this.txtOrderTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderTitle.Size = new System.Drawing.Size(177, 21);
            this.txtOrderTitle.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(488, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "توضیحات سفارش:";
            // 
            // txtSize
            // 
            this.txtSize.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSize.ALLOW_NEGATIVE = false;
            this.txtSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSize.Location = new System.Drawing.Point(42, 30);
            this.txtSize.MaxScaleDigits = 4;
            this.txtSize.MONEY = false;
            this.txtSize.Name = "txtSize";
            this.txtSize.NUMERIC = false;
            this.txtSize.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSize.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSize.ReadOnly = true;
            this.txtSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSize.SELECT_ALL_ON_FOCUS = true;
            this.txtSize.Size = new System.Drawing.Size(177, 21);
            this.txtSize.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(488, 61);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "نام فرد:";
            // 
            // txtRasteAndGroup
            // 
            this.txtRasteAndGroup.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtRasteAndGroup.ALLOW_NEGATIVE = false;
            this.txtRasteAndGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRasteAndGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRasteAndGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRasteAndGroup.Location = new System.Drawing.Point(305, 30);
            this.txtRasteAndGroup.MaxScaleDigits = 4;
            this.txtRasteAndGroup.MONEY = false;
            this.txtRasteAndGroup.Name = "txtRasteAndGroup";
            this.txtRasteAndGroup.NUMERIC = false;
            this.txtRasteAndGroup.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtRasteAndGroup.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRasteAndGroup.ReadOnly = true;
            this.txtRasteAndGroup.SELECT_ALL_ON_FOCUS = true;
            this.txtRasteAndGroup.Size = new System.Drawing.Size(177, 21);
            this.txtRasteAndGroup.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(225, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "مانده سفارش:";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(225, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "سایز // تعداد:";
            // 
            // txtOrderRemain
            // 
            this.txtOrderRemain.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderRemain.ALLOW_NEGATIVE = false;
            this.txtOrderRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderRemain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderRemain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderRemain.Location = new System.Drawing.Point(42, 3);
            this.txtOrderRemain.MaxScaleDigits = 4;
            this.txtOrderRemain.MONEY = true;
            this.txtOrderRemain.Name = "txtOrderRemain";
            this.txtOrderRemain.NUMERIC = true;
            this.txtOrderRemain.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderRemain.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderRemain.ReadOnly = true;
            this.txtOrderRemain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOrderRemain.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderRemain.Size = new System.Drawing.Size(177, 21);
            this.txtOrderRemain.TabIndex = 1;
            this.txtOrderRemain.Text = "0";
            // 
            // processesBindingSource
            // 
            this.processesBindingSource.DataMember = "processes";
            this.processesBindingSource.DataSource = this.orderDataSet;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ویرایشسریعToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(140, 26);
            // 
            // ویرایشسریعToolStripMenuItem
            // 
            this.ویرایشسریعToolStripMenuItem.Name = "ویرایشسریعToolStripMenuItem";
            this.ویرایشسریعToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.ویرایشسریعToolStripMenuItem.Text = "ویرایش سریع";
            // 
            // documentWindow1
            // 
            this.documentWindow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.documentWindow1.Location = new System.Drawing.Point(0, 0);
            this.documentWindow1.Name = "documentWindow1";
            this.documentWindow1.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.TabbedDocument;
            this.documentWindow1.Size = new System.Drawing.Size(200, 200);
            this.documentWindow1.Text = "documentWindow1";
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // deviceTableAdapter
            // 
            this.deviceTableAdapter.ClearBeforeFill = true;
            // 
            // usersTableAdapter
            // 
            this.usersTableAdapter.ClearBeforeFill = true;
            // 
            // markaz_hazineTableAdapter
            // 
            this.markaz_hazineTableAdapter.ClearBeforeFill = true;
            // 
            // manageOrderItemsTableAdapter
            // 
            this.manageOrderItemsTableAdapter.ClearBeforeFill = true;
            // 
            // processesTableAdapter
            // 
            this.processesTableAdapter.ClearBeforeFill = true;
            // 
            // selectOrdersTableAdapter
            // 
            this.selectOrdersTableAdapter.ClearBeforeFill = true;
            // 
            // rasteTableTableAdapter
            // 
            this.rasteTableTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(7, 661);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // frmManageOrderItems
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1215, 690);
            this.Controls.Add(this.btnHelp1);
            this.Controls.Add(this.fileDock);
            this.KeyPreview = true;
            this.Name = "frmManageOrderItems";
            this.Opacity = 0D;
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مدیریت سریع";
            this.ThemeName = "Windows8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageOrderItems_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManageOrderItems_FormClosed);
            this.Load += new System.EventHandler(this.frmManageOrderItems_Load);
            this.Shown += new System.EventHandler(this.frmManageOrderItems_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageOrderItems_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.fileDock)).EndInit();
            this.fileDock.ResumeLayout(false);
            this.toolWindow4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rlvServices)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSupply_Service)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowUsingMaterialSanad_service)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip3)).EndInit();
            this.toolTabStrip3.ResumeLayout(false);
            this.toolWindow1.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markazhazineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDesigner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramStatusEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTasvieStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderStatusEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderByColumn)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).EndInit();
            this.radSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip4)).EndInit();
            this.toolTabStrip4.ResumeLayout(false);
            this.toolWindow2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip6)).EndInit();
            this.toolTabStrip6.ResumeLayout(false);
            this.toolWindow3.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer3)).EndInit();
            this.radSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer4)).EndInit();
            this.radSplitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).EndInit();
            this.documentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip3)).EndInit();
            this.documentTabStrip3.ResumeLayout(false);
            this.docOrders.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectOrdersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDone_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh_order)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev_orders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext_orders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip1)).EndInit();
            this.documentTabStrip1.ResumeLayout(false);
            this.docOrderItems.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manageOrderItemsBindingSource)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDoneOrCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnPhases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPhase)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip7)).EndInit();
            this.toolTabStrip7.ResumeLayout(false);
            this.toolWindow6.ResumeLayout(false);
            this.pnlDesignSpecification.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer5)).EndInit();
            this.radSplitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip8)).EndInit();
            this.toolTabStrip8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip9)).EndInit();
            this.toolTabStrip9.ResumeLayout(false);
            this.toolWindow5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemainOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
