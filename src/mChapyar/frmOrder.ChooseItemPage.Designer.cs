namespace mChapyar
{
    partial class frmOrder
    {
        void InitializeComponentPart4()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn45 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn381 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn382 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn383 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn384 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn385 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn386 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn387 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn388 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn389 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn390 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn391 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn392 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn9 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn46 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn47 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn48 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn49 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn393 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn394 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn39 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn395 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn50 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn396 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn10 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn40 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn41 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn42 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn43 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn44 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn45 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn46 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn47 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn48 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn397 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn49 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn398 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn399 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn400 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn401 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn402 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            //
            // btnSearchDevice
            //
            this.btnSearchDevice.TabIndex = 16;
            this.btnSearchDevice.Text = "...";
            this.btnSearchDevice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchDevice.Click += new System.EventHandler(this.RadButton_Click);
            // 
            // cmxRasteInKala
            // 
            this.cmxRasteInKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRasteInKala.AutoCompleteDisplayMember = "name";
            this.cmxRasteInKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxRasteInKala.AutoCompleteValueMember = "id";
            this.cmxRasteInKala.DataSource = this.rasteTableBindingSource;
            this.cmxRasteInKala.DisplayMember = "name";
            this.cmxRasteInKala.DropDownMinSize = new System.Drawing.Size(250, 0);
            this.cmxRasteInKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRasteInKala.Location = new System.Drawing.Point(500, 41);
            this.cmxRasteInKala.Name = "cmxRasteInKala";
            this.cmxRasteInKala.Size = new System.Drawing.Size(167, 19);
            this.cmxRasteInKala.TabIndex = 4;
            this.cmxRasteInKala.Text = "انتخاب کنید";
            this.cmxRasteInKala.ValueMember = "id";
            this.cmxRasteInKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRasteAndKalaGroup_SelectedIndexChanged);
            // 
            // rasteTableBindingSource
            // 
            this.rasteTableBindingSource.DataMember = "rasteTable";
            this.rasteTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cmxKala
            // 
            this.cmxKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxKala.AutoCompleteDisplayMember = "name";
            this.cmxKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxKala.AutoCompleteValueMember = "id";
            this.cmxKala.DataSource = this.kalaBindingSource;
            this.cmxKala.DisplayMember = "name";
            this.cmxKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxKala.Location = new System.Drawing.Point(307, 67);
            this.cmxKala.Name = "cmxKala";
            this.cmxKala.Size = new System.Drawing.Size(360, 19);
            this.cmxKala.TabIndex = 9;
            this.cmxKala.Text = "انتخاب کنید";
            this.cmxKala.ValueMember = "id";
            this.cmxKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxKala_SelectedIndexChanged);
            // 
            // kalaBindingSource
            // 
            this.kalaBindingSource.DataMember = "kala";
            this.kalaBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cmxStore
            // 
            this.cmxStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStore.AutoCompleteDisplayMember = "name";
            this.cmxStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxStore.AutoCompleteValueMember = "id";
            this.cmxStore.DataSource = this.storeBindingSource;
            this.cmxStore.DisplayMember = "name";
            this.cmxStore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxStore.Location = new System.Drawing.Point(307, 95);
            this.cmxStore.Name = "cmxStore";
            this.cmxStore.Size = new System.Drawing.Size(360, 19);
            this.cmxStore.TabIndex = 12;
            this.cmxStore.Text = "انتخاب کنید";
            this.cmxStore.ValueMember = "id";
            this.cmxStore.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxStore_SelectedIndexChanged);
            // 
            // storeBindingSource
            // 
            this.storeBindingSource.DataMember = "store";
            this.storeBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cmxDevice
            // 
            this.cmxDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDevice.AutoCompleteDisplayMember = "name";
            this.cmxDevice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxDevice.AutoCompleteValueMember = "id";
            this.cmxDevice.DataSource = this.deviceBindingSource;
            this.cmxDevice.DisplayMember = "name";
            this.cmxDevice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDevice.Location = new System.Drawing.Point(307, 120);
            this.cmxDevice.Name = "cmxDevice";
            this.cmxDevice.Size = new System.Drawing.Size(360, 19);
            this.cmxDevice.TabIndex = 15;
            this.cmxDevice.Text = "انتخاب کنید";
            this.cmxDevice.ValueMember = "id";
            // 
            // deviceBindingSource
            // 
            this.deviceBindingSource.DataMember = "device";
            this.deviceBindingSource.DataSource = this.chapYarDataSet;
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceName.AutoSize = true;
            this.lblDeviceName.Location = new System.Drawing.Point(672, 123);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(75, 13);
            this.lblDeviceName.TabIndex = 14;
            this.lblDeviceName.Text = "توسط دستگاه:";
            // 
            // btnPrevPhaseChooseItem
            // 
            this.btnPrevPhaseChooseItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevPhaseChooseItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrevPhaseChooseItem.Image = global::mChapyar.Properties.Resources.next1;
            this.btnPrevPhaseChooseItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrevPhaseChooseItem.Location = new System.Drawing.Point(673, 278);
            this.btnPrevPhaseChooseItem.Name = "btnPrevPhaseChooseItem";
            this.btnPrevPhaseChooseItem.Size = new System.Drawing.Size(71, 25);
            this.btnPrevPhaseChooseItem.TabIndex = 23;
            this.btnPrevPhaseChooseItem.Text = "مرحله قبل";
            this.btnPrevPhaseChooseItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrevPhaseChooseItem, "مرحله قبل: مشخصات سفارش\r\npage down");
            this.btnPrevPhaseChooseItem.Click += new System.EventHandler(this.btnPrevPhaseChooseItem_Click);
            // 
            // btnNextPhase_chooseItem
            // 
            this.btnNextPhase_chooseItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_chooseItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_chooseItem.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnNextPhase_chooseItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_chooseItem.Location = new System.Drawing.Point(596, 278);
            this.btnNextPhase_chooseItem.Name = "btnNextPhase_chooseItem";
            this.btnNextPhase_chooseItem.Size = new System.Drawing.Size(71, 25);
            this.btnNextPhase_chooseItem.TabIndex = 24;
            this.btnNextPhase_chooseItem.Text = "مرحله بعد";
            this.btnNextPhase_chooseItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhase_chooseItem, "مرحله بعد: فایل‌های مرتبط\r\npage up");
            this.btnNextPhase_chooseItem.Click += new System.EventHandler(this.btnNextPhase_chooseItem_Click);
            // 
            // btnSearchStores
            // 
            this.btnSearchStores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchStores.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchStores.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchStores.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchStores.Location = new System.Drawing.Point(271, 94);
            this.btnSearchStores.Name = "btnSearchStores";
            this.btnSearchStores.Size = new System.Drawing.Size(29, 20);
            this.btnSearchStores.TabIndex = 13;
            this.btnSearchStores.Text = "...";
            this.btnSearchStores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchStores.Click += new System.EventHandler(this.btnSearchStores_Click);
            // 
            // btnAddKala
            // 
            this.btnAddKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddKala.Image = global::mChapyar.Properties.Resources.search1;
            this.btnAddKala.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddKala.Location = new System.Drawing.Point(272, 67);
            this.btnAddKala.Name = "btnAddKala";
            this.btnAddKala.Size = new System.Drawing.Size(29, 20);
            this.btnAddKala.TabIndex = 10;
            this.btnAddKala.Text = "...";
            this.btnAddKala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddKala.Click += new System.EventHandler(this.btnAddKala_Click);
            // 
            // txtDescriptionInOrderItem
            // 
            this.txtDescriptionInOrderItem.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescriptionInOrderItem.ALLOW_NEGATIVE = true;
            this.txtDescriptionInOrderItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionInOrderItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInOrderItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescriptionInOrderItem.Location = new System.Drawing.Point(306, 171);
            this.txtDescriptionInOrderItem.MaxScaleDigits = 4;
            this.txtDescriptionInOrderItem.MONEY = false;
            this.txtDescriptionInOrderItem.Multiline = true;
            this.txtDescriptionInOrderItem.Name = "txtDescriptionInOrderItem";
            this.txtDescriptionInOrderItem.NUMERIC = false;
            this.txtDescriptionInOrderItem.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescriptionInOrderItem.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInOrderItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriptionInOrderItem.SELECT_ALL_ON_FOCUS = true;
            this.txtDescriptionInOrderItem.Size = new System.Drawing.Size(361, 63);
            this.txtDescriptionInOrderItem.TabIndex = 20;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(672, 173);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 19;
            this.label26.Text = "توضیحات:";
            // 
            // txtFormNumber
            // 
            this.txtFormNumber.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFormNumber.ALLOW_NEGATIVE = true;
            this.txtFormNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFormNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFormNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormNumber.Location = new System.Drawing.Point(308, 240);
            this.txtFormNumber.MaxScaleDigits = 4;
            this.txtFormNumber.MONEY = false;
            this.txtFormNumber.Name = "txtFormNumber";
            this.txtFormNumber.NUMERIC = false;
            this.txtFormNumber.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFormNumber.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFormNumber.SELECT_ALL_ON_FOCUS = true;
            this.txtFormNumber.Size = new System.Drawing.Size(359, 20);
            this.txtFormNumber.TabIndex = 22;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(672, 242);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(61, 13);
            this.label28.TabIndex = 21;
            this.label28.Text = "شماره فرم:";
            // 
            // txtItemNama
            // 
            this.txtItemNama.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtItemNama.ALLOW_NEGATIVE = true;
            this.txtItemNama.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemNama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemNama.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemNama.Location = new System.Drawing.Point(306, 14);
            this.txtItemNama.MaxScaleDigits = 4;
            this.txtItemNama.MONEY = false;
            this.txtItemNama.Name = "txtItemNama";
            this.txtItemNama.NUMERIC = false;
            this.txtItemNama.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtItemNama.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemNama.SELECT_ALL_ON_FOCUS = true;
            this.txtItemNama.Size = new System.Drawing.Size(361, 20);
            this.txtItemNama.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(672, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "عنوان:";
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(463, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "گروه:";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(672, 96);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 13);
            this.label25.TabIndex = 11;
            this.label25.Text = "انبار:";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(672, 71);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "کالا:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(672, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "رسته:";
            // 
            // pnlPartner
            // 
            this.pnlPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPartner.Controls.Add(this.txtBuyPrice);
            this.pnlPartner.Controls.Add(this.txtOverallBuyPrice);
            this.pnlPartner.Controls.Add(this.btnShowPartner_kala);
            this.pnlPartner.Controls.Add(this.lblOverallBuyPriceInItem);
            this.pnlPartner.Controls.Add(this.cmxPartner_kala);
            this.pnlPartner.Controls.Add(this.lblBuyPriceInItem);
            this.pnlPartner.Enabled = false;
            this.pnlPartner.Location = new System.Drawing.Point(74, 144);
            this.pnlPartner.Name = "pnlPartner";
            this.pnlPartner.Size = new System.Drawing.Size(593, 51);
            this.pnlPartner.TabIndex = 18;
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBuyPrice.ALLOW_NEGATIVE = true;
            this.txtBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuyPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuyPrice.Location = new System.Drawing.Point(0, 3);
            this.txtBuyPrice.MaxScaleDigits = 4;
            this.txtBuyPrice.MONEY = true;
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.NUMERIC = true;
            this.txtBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtBuyPrice.Size = new System.Drawing.Size(100, 20);
            this.txtBuyPrice.TabIndex = 3;
            this.txtBuyPrice.Tag = "";
            this.txtBuyPrice.Text = "0";
            this.txtBuyPrice.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // txtOverallBuyPrice
            // 
            this.txtOverallBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBuyPrice.ALLOW_NEGATIVE = true;
            this.txtOverallBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallBuyPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBuyPrice.Location = new System.Drawing.Point(0, 29);
            this.txtOverallBuyPrice.MaxScaleDigits = 4;
            this.txtOverallBuyPrice.MONEY = true;
            this.txtOverallBuyPrice.Name = "txtOverallBuyPrice";
            this.txtOverallBuyPrice.NUMERIC = true;
            this.txtOverallBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPrice.ReadOnly = true;
            this.txtOverallBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBuyPrice.Size = new System.Drawing.Size(100, 20);
            this.txtOverallBuyPrice.TabIndex = 5;
            this.txtOverallBuyPrice.Tag = "";
            this.txtOverallBuyPrice.Text = "0";
            this.txtOverallBuyPrice.Leave += new System.EventHandler(this.txtOverallBuyPrice_Leave);
            // 
            // btnShowPartner_kala
            // 
            this.btnShowPartner_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowPartner_kala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowPartner_kala.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowPartner_kala.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowPartner_kala.Location = new System.Drawing.Point(198, 1);
            this.btnShowPartner_kala.Name = "btnShowPartner_kala";
            this.btnShowPartner_kala.Size = new System.Drawing.Size(29, 19);
            this.btnShowPartner_kala.TabIndex = 1;
            this.btnShowPartner_kala.Text = "...";
            this.btnShowPartner_kala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnShowPartner_kala.Click += new System.EventHandler(this.btnShowPerson_kala_Click);
            // 
            // lblOverallBuyPriceInItem
            // 
            this.lblOverallBuyPriceInItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOverallBuyPriceInItem.AutoSize = true;
            this.lblOverallBuyPriceInItem.Location = new System.Drawing.Point(107, 31);
            this.lblOverallBuyPriceInItem.Name = "lblOverallBuyPriceInItem";
            this.lblOverallBuyPriceInItem.Size = new System.Drawing.Size(77, 13);
            this.lblOverallBuyPriceInItem.TabIndex = 4;
            this.lblOverallBuyPriceInItem.Text = "قیمت کل خرید:";
            // 
            // cmxPartner_kala
            // 
            this.cmxPartner_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPartner_kala.AutoFilter = true;
            this.cmxPartner_kala.DataSource = this.personBindingSource1;
            this.cmxPartner_kala.DisplayMember = "nameCompany";
            // 
            // cmxPartner_kala.NestedRadGridView
            // 
            this.cmxPartner_kala.EditorControl.AutoSizeRows = true;
            this.cmxPartner_kala.EditorControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cmxPartner_kala.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxPartner_kala.EditorControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPartner_kala.EditorControl.ForeColor = System.Drawing.Color.Black;
            this.cmxPartner_kala.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxPartner_kala.EditorControl.Location = new System.Drawing.Point(0, 0);
            // 
            // cmxPartner_kala.EditorControl.MasterTemplate
            // 
            this.cmxPartner_kala.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxPartner_kala.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxPartner_kala.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxPartner_kala.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxPartner_kala.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn45.DataType = typeof(int);
            gridViewDecimalColumn45.EnableExpressionEditor = false;
            gridViewDecimalColumn45.FieldName = "id";
            gridViewDecimalColumn45.HeaderText = "#";
            gridViewDecimalColumn45.IsAutoGenerated = true;
            gridViewDecimalColumn45.Name = "id";
            gridViewDecimalColumn45.ReadOnly = true;
            gridViewDecimalColumn45.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDecimalColumn45.Width = 46;
            gridViewTextBoxColumn381.EnableExpressionEditor = false;
            gridViewTextBoxColumn381.FieldName = "subscriptionID";
            gridViewTextBoxColumn381.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn381.Name = "subscriptionID";
            gridViewTextBoxColumn381.Width = 47;
            gridViewTextBoxColumn382.EnableExpressionEditor = false;
            gridViewTextBoxColumn382.FieldName = "pishvand";
            gridViewTextBoxColumn382.HeaderText = "پیشوند";
            gridViewTextBoxColumn382.IsAutoGenerated = true;
            gridViewTextBoxColumn382.Name = "pishvand";
            gridViewTextBoxColumn383.EnableExpressionEditor = false;
            gridViewTextBoxColumn383.FieldName = "nameCompany";
            gridViewTextBoxColumn383.HeaderText = "نام فرد";
            gridViewTextBoxColumn383.IsAutoGenerated = true;
            gridViewTextBoxColumn383.Name = "nameCompany";
            gridViewTextBoxColumn383.ReadOnly = true;
            gridViewTextBoxColumn383.Width = 213;
            gridViewTextBoxColumn384.EnableExpressionEditor = false;
            gridViewTextBoxColumn384.FieldName = "sarfaslCode";
            gridViewTextBoxColumn384.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn384.IsAutoGenerated = true;
            gridViewTextBoxColumn384.IsVisible = false;
            gridViewTextBoxColumn384.Name = "sarfaslCode";
            gridViewTextBoxColumn385.EnableExpressionEditor = false;
            gridViewTextBoxColumn385.FieldName = "personTypeSTR";
            gridViewTextBoxColumn385.HeaderText = "نوع فرد";
            gridViewTextBoxColumn385.IsAutoGenerated = true;
            gridViewTextBoxColumn385.IsVisible = false;
            gridViewTextBoxColumn385.Name = "personTypeSTR";
            gridViewTextBoxColumn385.ReadOnly = true;
            gridViewTextBoxColumn385.Width = 86;
            gridViewTextBoxColumn386.EnableExpressionEditor = false;
            gridViewTextBoxColumn386.FieldName = "name";
            gridViewTextBoxColumn386.HeaderText = "نام";
            gridViewTextBoxColumn386.IsAutoGenerated = true;
            gridViewTextBoxColumn386.IsVisible = false;
            gridViewTextBoxColumn386.Name = "name";
            gridViewTextBoxColumn386.Width = 91;
            gridViewTextBoxColumn387.EnableExpressionEditor = false;
            gridViewTextBoxColumn387.FieldName = "companyName";
            gridViewTextBoxColumn387.HeaderText = "نام سازمان";
            gridViewTextBoxColumn387.IsAutoGenerated = true;
            gridViewTextBoxColumn387.IsVisible = false;
            gridViewTextBoxColumn387.Name = "companyName";
            gridViewTextBoxColumn387.Width = 76;
            gridViewTextBoxColumn388.EnableExpressionEditor = false;
            gridViewTextBoxColumn388.FieldName = "fixedTel";
            gridViewTextBoxColumn388.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn388.IsAutoGenerated = true;
            gridViewTextBoxColumn388.IsVisible = false;
            gridViewTextBoxColumn388.Name = "fixedTel";
            gridViewTextBoxColumn388.Width = 77;
            gridViewTextBoxColumn389.EnableExpressionEditor = false;
            gridViewTextBoxColumn389.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn389.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn389.IsAutoGenerated = true;
            gridViewTextBoxColumn389.Name = "personSMSMobiles";
            gridViewTextBoxColumn389.ReadOnly = true;
            gridViewTextBoxColumn389.Width = 102;
            gridViewTextBoxColumn390.EnableExpressionEditor = false;
            gridViewTextBoxColumn390.FieldName = "fax";
            gridViewTextBoxColumn390.HeaderText = "فکس";
            gridViewTextBoxColumn390.IsAutoGenerated = true;
            gridViewTextBoxColumn390.IsVisible = false;
            gridViewTextBoxColumn390.Name = "fax";
            gridViewTextBoxColumn391.EnableExpressionEditor = false;
            gridViewTextBoxColumn391.FieldName = "website";
            gridViewTextBoxColumn391.HeaderText = "وب‌سایت";
            gridViewTextBoxColumn391.IsAutoGenerated = true;
            gridViewTextBoxColumn391.IsVisible = false;
            gridViewTextBoxColumn391.Name = "website";
            gridViewTextBoxColumn392.EnableExpressionEditor = false;
            gridViewTextBoxColumn392.FieldName = "postalCode";
            gridViewTextBoxColumn392.HeaderText = "کد پستی";
            gridViewTextBoxColumn392.IsAutoGenerated = true;
            gridViewTextBoxColumn392.IsVisible = false;
            gridViewTextBoxColumn392.Name = "postalCode";
            gridViewDateTimeColumn9.AllowGroup = false;
            gridViewDateTimeColumn9.AllowResize = false;
            gridViewDateTimeColumn9.AllowSort = false;
            gridViewDateTimeColumn9.EnableExpressionEditor = false;
            gridViewDateTimeColumn9.FieldName = "entryDate";
            gridViewDateTimeColumn9.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn9.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn9.IsAutoGenerated = true;
            gridViewDateTimeColumn9.IsVisible = false;
            gridViewDateTimeColumn9.MinWidth = 0;
            gridViewDateTimeColumn9.Name = "entryDate";
            gridViewDateTimeColumn9.VisibleInColumnChooser = false;
            gridViewDateTimeColumn9.Width = 1;
            gridViewDecimalColumn46.DataType = typeof(int);
            gridViewDecimalColumn46.EnableExpressionEditor = false;
            gridViewDecimalColumn46.FieldName = "companyID";
            gridViewDecimalColumn46.HeaderText = "کد سازمان";
            gridViewDecimalColumn46.IsAutoGenerated = true;
            gridViewDecimalColumn46.IsVisible = false;
            gridViewDecimalColumn46.Name = "companyID";
            gridViewDecimalColumn47.DataType = typeof(int);
            gridViewDecimalColumn47.EnableExpressionEditor = false;
            gridViewDecimalColumn47.FieldName = "creditKind";
            gridViewDecimalColumn47.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn47.IsAutoGenerated = true;
            gridViewDecimalColumn47.IsVisible = false;
            gridViewDecimalColumn47.Name = "creditKind";
            gridViewDecimalColumn47.VisibleInColumnChooser = false;
            gridViewDecimalColumn48.EnableExpressionEditor = false;
            gridViewDecimalColumn48.FieldName = "manualCredit";
            gridViewDecimalColumn48.HeaderText = "اعتبار غیر‌اتوماتیک";
            gridViewDecimalColumn48.IsAutoGenerated = true;
            gridViewDecimalColumn48.IsVisible = false;
            gridViewDecimalColumn48.Name = "manualCredit";
            gridViewDecimalColumn49.DataType = typeof(int);
            gridViewDecimalColumn49.EnableExpressionEditor = false;
            gridViewDecimalColumn49.FieldName = "priceGroupID";
            gridViewDecimalColumn49.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn49.IsAutoGenerated = true;
            gridViewDecimalColumn49.IsVisible = false;
            gridViewDecimalColumn49.Name = "priceGroupID";
            gridViewTextBoxColumn393.EnableExpressionEditor = false;
            gridViewTextBoxColumn393.FieldName = "companyTel";
            gridViewTextBoxColumn393.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn393.IsAutoGenerated = true;
            gridViewTextBoxColumn393.IsVisible = false;
            gridViewTextBoxColumn393.Name = "companyTel";
            gridViewTextBoxColumn393.Width = 80;
            gridViewTextBoxColumn394.EnableExpressionEditor = false;
            gridViewTextBoxColumn394.FieldName = "address";
            gridViewTextBoxColumn394.HeaderText = "آدرس";
            gridViewTextBoxColumn394.IsAutoGenerated = true;
            gridViewTextBoxColumn394.IsVisible = false;
            gridViewTextBoxColumn394.Name = "address";
            gridViewTextBoxColumn394.Width = 113;
            gridViewCheckBoxColumn39.EnableExpressionEditor = false;
            gridViewCheckBoxColumn39.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn39.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn39.IsAutoGenerated = true;
            gridViewCheckBoxColumn39.IsVisible = false;
            gridViewCheckBoxColumn39.MinWidth = 20;
            gridViewCheckBoxColumn39.Name = "roundToOneMeter";
            gridViewCheckBoxColumn39.Width = 158;
            gridViewTextBoxColumn395.EnableExpressionEditor = false;
            gridViewTextBoxColumn395.FieldName = "companyDuty";
            gridViewTextBoxColumn395.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn395.IsAutoGenerated = true;
            gridViewTextBoxColumn395.IsVisible = false;
            gridViewTextBoxColumn395.Name = "companyDuty";
            gridViewDecimalColumn50.DataType = typeof(int);
            gridViewDecimalColumn50.EnableExpressionEditor = false;
            gridViewDecimalColumn50.FieldName = "personType";
            gridViewDecimalColumn50.HeaderText = "نوع فرد";
            gridViewDecimalColumn50.IsAutoGenerated = true;
            gridViewDecimalColumn50.IsVisible = false;
            gridViewDecimalColumn50.Name = "personType";
            gridViewDecimalColumn50.VisibleInColumnChooser = false;
            gridViewTextBoxColumn396.EnableExpressionEditor = false;
            gridViewTextBoxColumn396.FieldName = "description";
            gridViewTextBoxColumn396.HeaderText = "توضیحات";
            gridViewTextBoxColumn396.IsAutoGenerated = true;
            gridViewTextBoxColumn396.IsVisible = false;
            gridViewTextBoxColumn396.Name = "description";
            gridViewDateTimeColumn10.AllowGroup = false;
            gridViewDateTimeColumn10.AllowResize = false;
            gridViewDateTimeColumn10.AllowSort = false;
            gridViewDateTimeColumn10.EnableExpressionEditor = false;
            gridViewDateTimeColumn10.FieldName = "modifyDate";
            gridViewDateTimeColumn10.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn10.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn10.IsAutoGenerated = true;
            gridViewDateTimeColumn10.IsVisible = false;
            gridViewDateTimeColumn10.MinWidth = 0;
            gridViewDateTimeColumn10.Name = "modifyDate";
            gridViewDateTimeColumn10.VisibleInColumnChooser = false;
            gridViewDateTimeColumn10.Width = 1;
            gridViewCheckBoxColumn40.EnableExpressionEditor = false;
            gridViewCheckBoxColumn40.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn40.HeaderText = "ارسال پیامک فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn40.IsAutoGenerated = true;
            gridViewCheckBoxColumn40.IsVisible = false;
            gridViewCheckBoxColumn40.MinWidth = 20;
            gridViewCheckBoxColumn40.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn41.EnableExpressionEditor = false;
            gridViewCheckBoxColumn41.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn41.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn41.IsAutoGenerated = true;
            gridViewCheckBoxColumn41.IsVisible = false;
            gridViewCheckBoxColumn41.MinWidth = 20;
            gridViewCheckBoxColumn41.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn41.Width = 135;
            gridViewCheckBoxColumn42.EnableExpressionEditor = false;
            gridViewCheckBoxColumn42.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn42.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn42.IsAutoGenerated = true;
            gridViewCheckBoxColumn42.IsVisible = false;
            gridViewCheckBoxColumn42.MinWidth = 20;
            gridViewCheckBoxColumn42.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn42.Width = 116;
            gridViewCheckBoxColumn43.EnableExpressionEditor = false;
            gridViewCheckBoxColumn43.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn43.HeaderText = "ارسال ایمیل فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn43.IsAutoGenerated = true;
            gridViewCheckBoxColumn43.IsVisible = false;
            gridViewCheckBoxColumn43.MinWidth = 20;
            gridViewCheckBoxColumn43.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn44.EnableExpressionEditor = false;
            gridViewCheckBoxColumn44.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn44.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn44.IsAutoGenerated = true;
            gridViewCheckBoxColumn44.IsVisible = false;
            gridViewCheckBoxColumn44.MinWidth = 20;
            gridViewCheckBoxColumn44.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn44.Width = 105;
            gridViewCheckBoxColumn45.EnableExpressionEditor = false;
            gridViewCheckBoxColumn45.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn45.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn45.IsAutoGenerated = true;
            gridViewCheckBoxColumn45.IsVisible = false;
            gridViewCheckBoxColumn45.MinWidth = 20;
            gridViewCheckBoxColumn45.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn45.Width = 124;
            gridViewCheckBoxColumn46.EnableExpressionEditor = false;
            gridViewCheckBoxColumn46.FieldName = "isSeller";
            gridViewCheckBoxColumn46.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn46.IsAutoGenerated = true;
            gridViewCheckBoxColumn46.IsVisible = false;
            gridViewCheckBoxColumn46.MinWidth = 20;
            gridViewCheckBoxColumn46.Name = "isSeller";
            gridViewCheckBoxColumn46.Width = 72;
            gridViewCheckBoxColumn47.EnableExpressionEditor = false;
            gridViewCheckBoxColumn47.FieldName = "isPartner";
            gridViewCheckBoxColumn47.HeaderText = "همکار؟";
            gridViewCheckBoxColumn47.IsAutoGenerated = true;
            gridViewCheckBoxColumn47.IsVisible = false;
            gridViewCheckBoxColumn47.MinWidth = 20;
            gridViewCheckBoxColumn47.Name = "isPartner";
            gridViewCheckBoxColumn48.EnableExpressionEditor = false;
            gridViewCheckBoxColumn48.FieldName = "isDelete";
            gridViewCheckBoxColumn48.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn48.IsAutoGenerated = true;
            gridViewCheckBoxColumn48.IsVisible = false;
            gridViewCheckBoxColumn48.MinWidth = 20;
            gridViewCheckBoxColumn48.Name = "isDelete";
            gridViewCheckBoxColumn48.Width = 76;
            gridViewTextBoxColumn397.EnableExpressionEditor = false;
            gridViewTextBoxColumn397.FieldName = "companyDescription";
            gridViewTextBoxColumn397.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn397.IsAutoGenerated = true;
            gridViewTextBoxColumn397.IsVisible = false;
            gridViewTextBoxColumn397.Name = "companyDescription";
            gridViewTextBoxColumn397.Width = 95;
            gridViewCheckBoxColumn49.EnableExpressionEditor = false;
            gridViewCheckBoxColumn49.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn49.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn49.IsAutoGenerated = true;
            gridViewCheckBoxColumn49.IsVisible = false;
            gridViewCheckBoxColumn49.MinWidth = 20;
            gridViewCheckBoxColumn49.Name = "companyIsDelete";
            gridViewTextBoxColumn398.EnableExpressionEditor = false;
            gridViewTextBoxColumn398.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn398.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn398.IsAutoGenerated = true;
            gridViewTextBoxColumn398.IsVisible = false;
            gridViewTextBoxColumn398.Name = "personCreditKindSTR";
            gridViewTextBoxColumn398.ReadOnly = true;
            gridViewTextBoxColumn398.Width = 75;
            gridViewTextBoxColumn399.EnableExpressionEditor = false;
            gridViewTextBoxColumn399.FieldName = "priceGroupName";
            gridViewTextBoxColumn399.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn399.IsAutoGenerated = true;
            gridViewTextBoxColumn399.IsVisible = false;
            gridViewTextBoxColumn399.Name = "priceGroupName";
            gridViewTextBoxColumn399.Width = 91;
            gridViewTextBoxColumn400.EnableExpressionEditor = false;
            gridViewTextBoxColumn400.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn400.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn400.IsAutoGenerated = true;
            gridViewTextBoxColumn400.IsVisible = false;
            gridViewTextBoxColumn400.Name = "priceGroupDescription";
            gridViewTextBoxColumn401.EnableExpressionEditor = false;
            gridViewTextBoxColumn401.FieldName = "personEmails";
            gridViewTextBoxColumn401.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn401.IsAutoGenerated = true;
            gridViewTextBoxColumn401.IsVisible = false;
            gridViewTextBoxColumn401.Name = "personEmails";
            gridViewTextBoxColumn401.ReadOnly = true;
            gridViewTextBoxColumn401.Width = 94;
            gridViewTextBoxColumn402.EnableExpressionEditor = false;
            gridViewTextBoxColumn402.FieldName = "searchColumn";
            gridViewTextBoxColumn402.HeaderText = "searchColumn";
            gridViewTextBoxColumn402.IsAutoGenerated = true;
            gridViewTextBoxColumn402.IsVisible = false;
            gridViewTextBoxColumn402.Name = "searchColumn";
            gridViewTextBoxColumn402.ReadOnly = true;
            this.cmxPartner_kala.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn45,
            gridViewTextBoxColumn381,
            gridViewTextBoxColumn382,
            gridViewTextBoxColumn383,
            gridViewTextBoxColumn384,
            gridViewTextBoxColumn385,
            gridViewTextBoxColumn386,
            gridViewTextBoxColumn387,
            gridViewTextBoxColumn388,
            gridViewTextBoxColumn389,
            gridViewTextBoxColumn390,
            gridViewTextBoxColumn391,
            gridViewTextBoxColumn392,
            gridViewDateTimeColumn9,
            gridViewDecimalColumn46,
            gridViewDecimalColumn47,
            gridViewDecimalColumn48,
            gridViewDecimalColumn49,
            gridViewTextBoxColumn393,
            gridViewTextBoxColumn394,
            gridViewCheckBoxColumn39,
            gridViewTextBoxColumn395,
            gridViewDecimalColumn50,
            gridViewTextBoxColumn396,
            gridViewDateTimeColumn10,
            gridViewCheckBoxColumn40,
            gridViewCheckBoxColumn41,
            gridViewCheckBoxColumn42,
            gridViewCheckBoxColumn43,
            gridViewCheckBoxColumn44,
            gridViewCheckBoxColumn45,
            gridViewCheckBoxColumn46,
            gridViewCheckBoxColumn47,
            gridViewCheckBoxColumn48,
            gridViewTextBoxColumn397,
            gridViewCheckBoxColumn49,
            gridViewTextBoxColumn398,
            gridViewTextBoxColumn399,
            gridViewTextBoxColumn400,
            gridViewTextBoxColumn401,
            gridViewTextBoxColumn402});
            this.cmxPartner_kala.EditorControl.MasterTemplate.DataSource = this.personBindingSource1;
            this.cmxPartner_kala.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPartner_kala.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPartner_kala.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPartner_kala.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxPartner_kala.EditorControl.MasterTemplate.ShowFilteringRow = false;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "id";
            this.cmxPartner_kala.EditorControl.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.cmxPartner_kala.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.cmxPartner_kala.EditorControl.Name = "NestedRadGridView";
            this.cmxPartner_kala.EditorControl.ReadOnly = true;
            this.cmxPartner_kala.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPartner_kala.EditorControl.ShowGroupPanel = false;
            this.cmxPartner_kala.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPartner_kala.EditorControl.TabIndex = 1;
            this.cmxPartner_kala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPartner_kala.Location = new System.Drawing.Point(234, 1);
            this.cmxPartner_kala.Name = "cmxPartner_kala";
            this.cmxPartner_kala.Size = new System.Drawing.Size(359, 20);
            this.cmxPartner_kala.TabIndex = 0;
            this.cmxPartner_kala.TabStop = false;
            this.cmxPartner_kala.ValueMember = "id";
            this.cmxPartner_kala.SelectedIndexChanged += new System.EventHandler(this.cmxPartner_kala_SelectedIndexChanged);
            // 
            // personBindingSource1
            // 
            this.personBindingSource1.DataMember = "person";
            this.personBindingSource1.DataSource = this.orderDataSet1;
            // 
            // orderDataSet1
            // 
            this.orderDataSet1.DataSetName = "orderDataSet";
            this.orderDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblBuyPriceInItem
            // 
            this.lblBuyPriceInItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuyPriceInItem.AutoSize = true;
            this.lblBuyPriceInItem.Location = new System.Drawing.Point(107, 5);
            this.lblBuyPriceInItem.Name = "lblBuyPriceInItem";
            this.lblBuyPriceInItem.Size = new System.Drawing.Size(85, 13);
            this.lblBuyPriceInItem.TabIndex = 2;
            this.lblBuyPriceInItem.Text = "قیمت واحد خرید:";
            // 
            // pageRelateFiles
            // 
            this.pageRelateFiles.Controls.Add(this.gpxRelateFiles);
            this.pageRelateFiles.ItemSize = new System.Drawing.SizeF(89F, 27F);
            this.pageRelateFiles.Location = new System.Drawing.Point(10, 36);
            this.pageRelateFiles.Name = "pageRelateFiles";
            this.pageRelateFiles.Size = new System.Drawing.Size(735, 309);
        }
    }
}
