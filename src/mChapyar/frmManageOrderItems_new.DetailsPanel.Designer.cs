namespace mChapyar
{
    partial class frmManageOrderItems_new
    {
        private void InitializeComponentPart5()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            // 
            // dgvOrderItems
            // 
            this.dgvOrderItems.MasterTemplate.DataSource = this.manageOrderItemsBindingSource;
            this.dgvOrderItems.MasterTemplate.MultiSelect = true;
            this.dgvOrderItems.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvOrderItems.Name = "dgvOrderItems";
            this.dgvOrderItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOrderItems.Size = new System.Drawing.Size(807, 113);
            this.dgvOrderItems.TabIndex = 9;
            this.dgvOrderItems.Text = "radGridView1";
            this.dgvOrderItems.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvDataDetails_RowFormatting);
            this.dgvOrderItems.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvDataDetails_CellFormatting);
            this.dgvOrderItems.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellEndEdit);
            this.dgvOrderItems.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvOrderItems.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            this.dgvOrderItems.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.MasterTemplate_ToolTipTextNeeded);
            // 
            // manageOrderItemsBindingSource
            // 
            this.manageOrderItemsBindingSource.DataMember = "manageOrderItems";
            this.manageOrderItemsBindingSource.DataSource = this.orderDataSet;
            // 
            // lblLoadNumber
            // 
            this.lblLoadNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLoadNumber.Font = new System.Drawing.Font("Tahoma", 6.5F);
            this.lblLoadNumber.ForeColor = System.Drawing.Color.Red;
            this.lblLoadNumber.Location = new System.Drawing.Point(105, 119);
            this.lblLoadNumber.Name = "lblLoadNumber";
            this.lblLoadNumber.Size = new System.Drawing.Size(131, 33);
            this.lblLoadNumber.TabIndex = 62;
            this.lblLoadNumber.Text = "نمایش {0} تا {1} از {2} عدد";
            this.lblLoadNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPhases
            // 
            this.btnPhases.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPhases.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPhases.Image = global::mChapyar.Properties.Resources.log1;
            this.btnPhases.Location = new System.Drawing.Point(424, 122);
            this.btnPhases.Name = "btnPhases";
            this.btnPhases.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPhases.Size = new System.Drawing.Size(90, 24);
            this.btnPhases.TabIndex = 11;
            this.btnPhases.Text = "مراحل";
            this.toolTip1.SetToolTip(this.btnPhases, "برای ارسال به یک مرحله خاص کلیک کرده و از منو انتخاب کنید");
            // 
            // toolTabStrip7
            // 
            this.toolTabStrip7.CanUpdateChildIndex = true;
            this.toolTabStrip7.Controls.Add(this.toolWindow6);
            this.toolTabStrip7.Location = new System.Drawing.Point(827, 0);
            this.toolTabStrip7.Name = "toolTabStrip7";
            // 
            // 
            // 
            this.toolTabStrip7.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip7.SelectedIndex = 0;
            this.toolTabStrip7.Size = new System.Drawing.Size(186, 355);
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
            this.toolWindow6.Location = new System.Drawing.Point(1, 22);
            this.toolWindow6.Name = "toolWindow6";
            this.toolWindow6.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Floating;
            this.toolWindow6.Size = new System.Drawing.Size(184, 331);
            this.toolWindow6.Text = "طراحی";
            this.toolWindow6.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.SystemMenu;
            // 
            // pnlDesignSpecification
            // 
            this.pnlDesignSpecification.Controls.Add(this.panel21);
            this.pnlDesignSpecification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesignSpecification.Location = new System.Drawing.Point(0, 0);
            this.pnlDesignSpecification.Name = "pnlDesignSpecification";
            this.pnlDesignSpecification.Size = new System.Drawing.Size(184, 331);
            this.pnlDesignSpecification.TabIndex = 4;
            // 
            // panel21
            // 
            this.panel21.AutoScroll = true;
            this.panel21.Controls.Add(this.label22);
            this.panel21.Controls.Add(this.txtDesignCaption);
            this.panel21.Controls.Add(this.label24);
            this.panel21.Controls.Add(this.txtDesignSpecification);
            this.panel21.Controls.Add(this.label23);
            this.panel21.Controls.Add(this.txtRelatedDesigner);
            this.panel21.Controls.Add(this.label21);
            this.panel21.Controls.Add(this.txtDesignDeliveryDate);
            this.panel21.Controls.Add(this.label16);
            this.panel21.Controls.Add(this.txtDesignPrice);
            this.panel21.Controls.Add(this.label14);
            this.panel21.Controls.Add(this.txtDesignDescription);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(184, 331);
            this.panel21.TabIndex = 6;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(110, 135);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "توضیحات:";
            // 
            // txtDesignCaption
            // 
            this.txtDesignCaption.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDesignCaption.ALLOW_NEGATIVE = false;
            this.txtDesignCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesignCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignCaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesignCaption.Location = new System.Drawing.Point(3, 5);
            this.txtDesignCaption.MaxScaleDigits = 4;
            this.txtDesignCaption.MONEY = false;
            this.txtDesignCaption.Name = "txtDesignCaption";
            this.txtDesignCaption.NUMERIC = false;
            this.txtDesignCaption.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDesignCaption.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignCaption.SELECT_ALL_ON_FOCUS = true;
            this.txtDesignCaption.Size = new System.Drawing.Size(101, 21);
            this.txtDesignCaption.TabIndex = 0;
            this.txtDesignCaption.Leave += new System.EventHandler(this.txtDesignCaption_Leave);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(110, 109);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(73, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "هزینه طراحی:";
            // 
            // txtDesignSpecification
            // 
            this.txtDesignSpecification.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDesignSpecification.ALLOW_NEGATIVE = false;
            this.txtDesignSpecification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesignSpecification.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignSpecification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesignSpecification.Location = new System.Drawing.Point(3, 31);
            this.txtDesignSpecification.MaxScaleDigits = 4;
            this.txtDesignSpecification.MONEY = false;
            this.txtDesignSpecification.Name = "txtDesignSpecification";
            this.txtDesignSpecification.NUMERIC = false;
            this.txtDesignSpecification.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDesignSpecification.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignSpecification.ReadOnly = true;
            this.txtDesignSpecification.SELECT_ALL_ON_FOCUS = true;
            this.txtDesignSpecification.Size = new System.Drawing.Size(101, 21);
            this.txtDesignSpecification.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(110, 83);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(61, 13);
            this.label23.TabIndex = 2;
            this.label23.Text = "تاریخ تحویل:";
            // 
            // txtRelatedDesigner
            // 
            this.txtRelatedDesigner.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtRelatedDesigner.ALLOW_NEGATIVE = false;
            this.txtRelatedDesigner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRelatedDesigner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRelatedDesigner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRelatedDesigner.ForeColor = System.Drawing.Color.Red;
            this.txtRelatedDesigner.Location = new System.Drawing.Point(3, 57);
            this.txtRelatedDesigner.MaxScaleDigits = 4;
            this.txtRelatedDesigner.MONEY = false;
            this.txtRelatedDesigner.Name = "txtRelatedDesigner";
            this.txtRelatedDesigner.NUMERIC = false;
            this.txtRelatedDesigner.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtRelatedDesigner.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRelatedDesigner.ReadOnly = true;
            this.txtRelatedDesigner.SELECT_ALL_ON_FOCUS = true;
            this.txtRelatedDesigner.Size = new System.Drawing.Size(101, 21);
            this.txtRelatedDesigner.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(110, 57);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "طراح:";
            // 
            // txtDesignDeliveryDate
            // 
            this.txtDesignDeliveryDate.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDesignDeliveryDate.ALLOW_NEGATIVE = false;
            this.txtDesignDeliveryDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesignDeliveryDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignDeliveryDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesignDeliveryDate.Location = new System.Drawing.Point(3, 83);
            this.txtDesignDeliveryDate.MaxScaleDigits = 4;
            this.txtDesignDeliveryDate.MONEY = false;
            this.txtDesignDeliveryDate.Name = "txtDesignDeliveryDate";
            this.txtDesignDeliveryDate.NUMERIC = false;
            this.txtDesignDeliveryDate.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDesignDeliveryDate.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignDeliveryDate.ReadOnly = true;
            this.txtDesignDeliveryDate.SELECT_ALL_ON_FOCUS = true;
            this.txtDesignDeliveryDate.Size = new System.Drawing.Size(101, 21);
            this.txtDesignDeliveryDate.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(110, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "مشخصات:";
            // 
            // txtDesignPrice
            // 
            this.txtDesignPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDesignPrice.ALLOW_NEGATIVE = false;
            this.txtDesignPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesignPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesignPrice.Location = new System.Drawing.Point(3, 109);
            this.txtDesignPrice.MaxScaleDigits = 4;
            this.txtDesignPrice.MONEY = true;
            this.txtDesignPrice.Name = "txtDesignPrice";
            this.txtDesignPrice.NUMERIC = true;
            this.txtDesignPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDesignPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignPrice.ReadOnly = true;
            this.txtDesignPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtDesignPrice.Size = new System.Drawing.Size(101, 21);
            this.txtDesignPrice.TabIndex = 4;
            this.txtDesignPrice.Text = "0";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(110, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "عنوان طراحی:";
            // 
            // txtDesignDescription
            // 
            this.txtDesignDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDesignDescription.ALLOW_NEGATIVE = false;
            this.txtDesignDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesignDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesignDescription.Location = new System.Drawing.Point(3, 153);
            this.txtDesignDescription.MaxScaleDigits = 4;
            this.txtDesignDescription.MONEY = false;
            this.txtDesignDescription.Multiline = true;
            this.txtDesignDescription.Name = "txtDesignDescription";
            this.txtDesignDescription.NUMERIC = false;
            this.txtDesignDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDesignDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDesignDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDesignDescription.Size = new System.Drawing.Size(178, 175);
            this.txtDesignDescription.TabIndex = 5;
            this.txtDesignDescription.Leave += new System.EventHandler(this.txtDesignDescription_Leave);
            // 
            // radSplitContainer5
            // 
            this.radSplitContainer5.CausesValidation = false;
            this.radSplitContainer5.Controls.Add(this.toolTabStrip8);
            this.radSplitContainer5.Controls.Add(this.toolTabStrip9);
            this.radSplitContainer5.IsCleanUpTarget = true;
            this.radSplitContainer5.Location = new System.Drawing.Point(0, 357);
            this.radSplitContainer5.Name = "radSplitContainer5";
            this.radSplitContainer5.Padding = new System.Windows.Forms.Padding(5);
            // 
            // 
            // 
            this.radSplitContainer5.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer5.Size = new System.Drawing.Size(1013, 216);
            this.radSplitContainer5.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 216);
            this.radSplitContainer5.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 16);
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
            // 
            // 
            // 
            this.toolTabStrip8.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip8.SelectedIndex = 0;
            this.toolTabStrip8.Size = new System.Drawing.Size(365, 216);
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
            this.toolTabStrip9.Location = new System.Drawing.Point(367, 0);
            this.toolTabStrip9.Name = "toolTabStrip9";
            // 
            // 
            // 
            this.toolTabStrip9.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip9.SelectedIndex = 0;
            this.toolTabStrip9.Size = new System.Drawing.Size(646, 216);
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
            this.toolWindow5.Location = new System.Drawing.Point(1, 22);
            this.toolWindow5.Name = "toolWindow5";
            this.toolWindow5.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolWindow5.Size = new System.Drawing.Size(644, 192);
            this.toolWindow5.Text = "شرح آیتم";
            this.toolWindow5.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.SystemMenu;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.btnRemainOrder);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.txtItemDescription);
            this.panel2.Controls.Add(this.txtOrderDescription);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtOrderRemain);
            this.panel2.Controls.Add(this.txtSize);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtOrderTitle);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.txtPersonName);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.txtRasteAndGroup);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(644, 192);
            this.panel2.TabIndex = 2;
            // 
            // btnRemainOrder
            // 
            this.btnRemainOrder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRemainOrder.Image = global::mChapyar.Properties.Resources.buy1;
            this.btnRemainOrder.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemainOrder.Location = new System.Drawing.Point(8, 3);
            this.btnRemainOrder.Name = "btnRemainOrder";
            this.btnRemainOrder.Size = new System.Drawing.Size(33, 21);
            this.btnRemainOrder.TabIndex = 10;
            this.btnRemainOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnRemainOrder, "ثبت دریافتی یا پرداختی مربوط به سفارش");
            this.btnRemainOrder.Click += new System.EventHandler(this.btnRemainOrder_Click);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(563, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "عنوان سفارش:";
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtItemDescription.ALLOW_NEGATIVE = false;
            this.txtItemDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemDescription.Location = new System.Drawing.Point(8, 111);
            this.txtItemDescription.MaxScaleDigits = 4;
            this.txtItemDescription.MONEY = false;
            this.txtItemDescription.Name = "txtItemDescription";
            this.txtItemDescription.NUMERIC = false;
            this.txtItemDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtItemDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtItemDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtItemDescription.Size = new System.Drawing.Size(549, 21);
            this.txtItemDescription.TabIndex = 1;
            this.txtItemDescription.Leave += new System.EventHandler(this.txtItemDescription_Leave);
            // 
            // txtOrderDescription
            // 
            this.txtOrderDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderDescription.ALLOW_NEGATIVE = false;
            this.txtOrderDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderDescription.Location = new System.Drawing.Point(8, 84);
            this.txtOrderDescription.MaxScaleDigits = 4;
            this.txtOrderDescription.MONEY = false;
            this.txtOrderDescription.Name = "txtOrderDescription";
            this.txtOrderDescription.NUMERIC = false;
            this.txtOrderDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOrderDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderDescription.Size = new System.Drawing.Size(549, 21);
            this.txtOrderDescription.TabIndex = 1;
            this.txtOrderDescription.Leave += new System.EventHandler(this.txtOrderDescription_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(563, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "توضیحات آیتم:";
            // 
            // txtOrderRemain
            // 
            this.txtOrderRemain.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderRemain.ALLOW_NEGATIVE = false;
            this.txtOrderRemain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderRemain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderRemain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderRemain.Location = new System.Drawing.Point(47, 5);
            this.txtOrderRemain.MaxScaleDigits = 4;
            this.txtOrderRemain.MONEY = true;
            this.txtOrderRemain.Name = "txtOrderRemain";
            this.txtOrderRemain.NUMERIC = true;
            this.txtOrderRemain.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderRemain.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderRemain.ReadOnly = true;
            this.txtOrderRemain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOrderRemain.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderRemain.Size = new System.Drawing.Size(144, 21);
            this.txtOrderRemain.TabIndex = 1;
            this.txtOrderRemain.Text = "0";
            // 
            // txtSize
            // 
            this.txtSize.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSize.ALLOW_NEGATIVE = false;
            this.txtSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSize.Location = new System.Drawing.Point(8, 30);
            this.txtSize.MaxScaleDigits = 4;
            this.txtSize.MONEY = false;
            this.txtSize.Name = "txtSize";
            this.txtSize.NUMERIC = false;
            this.txtSize.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSize.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSize.ReadOnly = true;
            this.txtSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSize.SELECT_ALL_ON_FOCUS = true;
            this.txtSize.Size = new System.Drawing.Size(183, 21);
            this.txtSize.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(563, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "توضیحات سفارش:";
            // 
            // txtOrderTitle
            // 
            this.txtOrderTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderTitle.ALLOW_NEGATIVE = false;
            this.txtOrderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderTitle.Location = new System.Drawing.Point(281, 5);
            this.txtOrderTitle.MaxScaleDigits = 4;
            this.txtOrderTitle.MONEY = false;
            this.txtOrderTitle.Name = "txtOrderTitle";
            this.txtOrderTitle.NUMERIC = false;
            this.txtOrderTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.ReadOnly = true;
            this.txtOrderTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderTitle.Size = new System.Drawing.Size(276, 21);
            this.txtOrderTitle.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(197, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "مانده سفارش:";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(197, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "سایز // تعداد:";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(563, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "نام فرد:";
            // 
            // txtPersonName
            // 
            this.txtPersonName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPersonName.ALLOW_NEGATIVE = false;
            this.txtPersonName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonName.Location = new System.Drawing.Point(8, 57);
            this.txtPersonName.MaxScaleDigits = 4;
            this.txtPersonName.MONEY = false;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.NUMERIC = false;
            this.txtPersonName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPersonName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonName.ReadOnly = true;
            this.txtPersonName.SELECT_ALL_ON_FOCUS = true;
            this.txtPersonName.Size = new System.Drawing.Size(549, 21);
            this.txtPersonName.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(563, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "رسته، گروه، کالا:";
            // 
            // txtRasteAndGroup
            // 
            this.txtRasteAndGroup.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtRasteAndGroup.ALLOW_NEGATIVE = false;
            this.txtRasteAndGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRasteAndGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRasteAndGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRasteAndGroup.Location = new System.Drawing.Point(280, 30);
            this.txtRasteAndGroup.MaxScaleDigits = 4;
            this.txtRasteAndGroup.MONEY = false;
            this.txtRasteAndGroup.Name = "txtRasteAndGroup";
            this.txtRasteAndGroup.NUMERIC = false;
            this.txtRasteAndGroup.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtRasteAndGroup.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRasteAndGroup.ReadOnly = true;
            this.txtRasteAndGroup.SELECT_ALL_ON_FOCUS = true;
            this.txtRasteAndGroup.Size = new System.Drawing.Size(277, 21);
            this.txtRasteAndGroup.TabIndex = 1;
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
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(7, 659);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // frmManageOrderItems_new
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1215, 690);
            this.Controls.Add(this.btnHelp1);
            this.Controls.Add(this.fileDock);
            this.KeyPreview = true;
            this.Name = "frmManageOrderItems_new";
            this.Opacity = 0;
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
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderStatusEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markazhazineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramStatusEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderByColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDesigner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.rlvFiles)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip6)).EndInit();
            this.toolTabStrip6.ResumeLayout(false);
            this.toolWindow3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rlvComments)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteComment)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer3)).EndInit();
            this.radSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer4)).EndInit();
            this.radSplitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).EndInit();
            this.documentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip3)).EndInit();
            this.documentTabStrip3.ResumeLayout(false);
            this.docOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectOrdersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev_orders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext_orders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDone_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip1)).EndInit();
            this.documentTabStrip1.ResumeLayout(false);
            this.docOrderItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDoneOrCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manageOrderItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPhases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip7)).EndInit();
            this.toolTabStrip7.ResumeLayout(false);
            this.toolWindow6.ResumeLayout(false);
            this.pnlDesignSpecification.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer5)).EndInit();
            this.radSplitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip8)).EndInit();
            this.toolTabStrip8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip9)).EndInit();
            this.toolTabStrip9.ResumeLayout(false);
            this.toolWindow5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemainOrder)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
