namespace BELNOREL.ChapyarForms
{
    partial class frmManageOrderItems
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BELNOREL.ChapyarForms.frmManageOrderItems));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvOrderItems.MasterTemplate.MultiSelect = true;
            ((Telerik.WinControls.UI.GridViewTemplate)(this.dgvOrderItems.MasterTemplate)).ViewDefinition = tableViewDefinition1;
            this.dgvOrderItems.Name = "dgvOrderItems";
            this.dgvOrderItems.RedTheDeleteOne = false;
            this.dgvOrderItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOrderItems.RowColoringColumnName = "color";
            this.dgvOrderItems.ShowChooseColumn = false;
            this.dgvOrderItems.ShowDeleteColumnCommand = false;
            this.dgvOrderItems.ShowRowNumber = false;
            this.dgvOrderItems.Size = new System.Drawing.Size(417, 142);
            this.dgvOrderItems.SuppressChooseSelectionNotifications = false;
            this.dgvOrderItems.TabIndex = 9;
            this.dgvOrderItems.TableName = null;
            this.dgvOrderItems.Text = "radGridView1";
            this.dgvOrderItems.ThreeStateChooseColumn = false;
            this.dgvOrderItems.UniqueColumnName = "id";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.btnEdit);
            this.flowLayoutPanel2.Controls.Add(this.btnDoneOrCorrection);
            this.flowLayoutPanel2.Controls.Add(this.btnRefresh);
            this.flowLayoutPanel2.Controls.Add(this.btnNextPhase);
            this.flowLayoutPanel2.Controls.Add(this.btnPhases);
            this.flowLayoutPanel2.Controls.Add(this.btnPreviousPhase);
            this.flowLayoutPanel2.Controls.Add(this.btnLoadNext);
            this.flowLayoutPanel2.Controls.Add(this.lblLoadNumber);
            this.flowLayoutPanel2.Controls.Add(this.btnLoadPrev);
            this.flowLayoutPanel2.Controls.Add(this.btnChoosItem);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 151);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(417, 90);
            this.flowLayoutPanel2.TabIndex = 10;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(345, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 24);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Tag = "done";
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnDoneOrCorrection
            // 
            this.btnDoneOrCorrection.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDoneOrCorrection.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDoneOrCorrection.Image = ((System.Drawing.Image)(resources.GetObject("btnDoneOrCorrection.Image")));
            this.btnDoneOrCorrection.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDoneOrCorrection.Location = new System.Drawing.Point(265, 3);
            this.btnDoneOrCorrection.Name = "btnDoneOrCorrection";
            this.btnDoneOrCorrection.Size = new System.Drawing.Size(74, 24);
            this.btnDoneOrCorrection.TabIndex = 10;
            this.btnDoneOrCorrection.Tag = "done";
            this.btnDoneOrCorrection.Text = "تمام شد.";
            this.btnDoneOrCorrection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefresh.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(220, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 24);
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "F5";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnNextPhase
            // 
            this.btnNextPhase.AutoSize = true;
            this.btnNextPhase.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnNextPhase.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase.Location = new System.Drawing.Point(132, 3);
            this.btnNextPhase.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnNextPhase.Name = "btnNextPhase";
            this.btnNextPhase.Size = new System.Drawing.Size(82, 24);
            this.btnNextPhase.TabIndex = 10;
            this.btnNextPhase.Text = "مرحله بعد";
            this.btnNextPhase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnPreviousPhase
            // 
            this.btnPreviousPhase.AutoSize = true;
            this.btnPreviousPhase.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnPreviousPhase.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPreviousPhase.Location = new System.Drawing.Point(332, 33);
            this.btnPreviousPhase.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnPreviousPhase.Name = "btnPreviousPhase";
            this.btnPreviousPhase.Size = new System.Drawing.Size(82, 24);
            this.btnPreviousPhase.TabIndex = 10;
            this.btnPreviousPhase.Text = "مرحله قبل";
            this.btnPreviousPhase.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnLoadNext
            // 
            this.btnLoadNext.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnLoadNext.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadNext.Location = new System.Drawing.Point(246, 33);
            this.btnLoadNext.Name = "btnLoadNext";
            this.btnLoadNext.Size = new System.Drawing.Size(92, 24);
            this.btnLoadNext.TabIndex = 10;
            this.btnLoadNext.Text = LoadNextCaptionFormat;
            this.btnLoadNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // lblLoadNumber
            // 
            this.lblLoadNumber.BackColor = System.Drawing.Color.Yellow;
            this.lblLoadNumber.Font = new System.Drawing.Font("Tahoma", 6.5F);
            this.lblLoadNumber.ForeColor = System.Drawing.Color.Red;
            this.lblLoadNumber.Location = new System.Drawing.Point(119, 33);
            this.lblLoadNumber.Margin = new System.Windows.Forms.Padding(3);
            this.lblLoadNumber.Name = "lblLoadNumber";
            this.lblLoadNumber.Size = new System.Drawing.Size(121, 24);
            this.lblLoadNumber.TabIndex = 62;
            this.lblLoadNumber.Text = "نمایش {0} تا {1} از {2} عدد";
            this.lblLoadNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLoadPrev
            // 
            this.btnLoadPrev.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLoadPrev.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnLoadPrev.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadPrev.Location = new System.Drawing.Point(33, 33);
            this.btnLoadPrev.Name = "btnLoadPrev";
            this.btnLoadPrev.Size = new System.Drawing.Size(92, 24);
            this.btnLoadPrev.TabIndex = 10;
            this.btnLoadPrev.Text = LoadPrevCaptionFormat;
            this.btnLoadPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnChoosItem
            // 
            this.btnChoosItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnChoosItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnChoosItem.Image = ((System.Drawing.Image)(resources.GetObject("btnChoosItem.Image")));
            this.btnChoosItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnChoosItem.Location = new System.Drawing.Point(325, 63);
            this.btnChoosItem.Name = "btnChoosItem";
            this.btnChoosItem.Size = new System.Drawing.Size(89, 24);
            this.btnChoosItem.TabIndex = 13;
            this.btnChoosItem.Tag = "done";
            this.btnChoosItem.Text = "انتخاب آیتم";
            this.btnChoosItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChoosItem.Visible = false;
            this.btnChoosItem.Click += new System.EventHandler(this.btnChoosItem_Click);
            // 
            // wait_DetailOrderItems
            // 
            this.wait_DetailOrderItems.BackColor = System.Drawing.Color.Transparent;
            this.wait_DetailOrderItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wait_DetailOrderItems.Location = new System.Drawing.Point(0, 0);
            this.wait_DetailOrderItems.Name = "wait_DetailOrderItems";
            this.wait_DetailOrderItems.Size = new System.Drawing.Size(423, 244);
            this.wait_DetailOrderItems.TabIndex = 64;
            this.wait_DetailOrderItems.Text = "radWaitingBar1";
            this.wait_DetailOrderItems.Visible = false;
            this.wait_DetailOrderItems.WaitingIndicators.Add(this.segmentedRingWaitingBarIndicatorElement2);
            this.wait_DetailOrderItems.WaitingSpeed = 20;
            this.wait_DetailOrderItems.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.wait_DetailOrderItems.GetChildAt(0))).WaitingSpeed = 20;
            ((Telerik.WinControls.UI.WaitingBarContentElement)(this.wait_DetailOrderItems.GetChildAt(0).GetChildAt(0))).WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.wait_DetailOrderItems.GetChildAt(0).GetChildAt(0).GetChildAt(0))).Dash = false;
            // 
            // segmentedRingWaitingBarIndicatorElement2
            // 
            this.segmentedRingWaitingBarIndicatorElement2.AutoSize = true;
            this.segmentedRingWaitingBarIndicatorElement2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.segmentedRingWaitingBarIndicatorElement2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.segmentedRingWaitingBarIndicatorElement2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.segmentedRingWaitingBarIndicatorElement2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.segmentedRingWaitingBarIndicatorElement2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.segmentedRingWaitingBarIndicatorElement2.HorizontalLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.segmentedRingWaitingBarIndicatorElement2.Name = "segmentedRingWaitingBarIndicatorElement2";
            this.segmentedRingWaitingBarIndicatorElement2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // documentTabStrip3
            // 
            this.documentTabStrip3.CanUpdateChildIndex = true;
            this.documentTabStrip3.Controls.Add(this.docOrders);
            this.documentTabStrip3.Location = new System.Drawing.Point(435, 0);
            this.documentTabStrip3.Name = "documentTabStrip3";
            this.documentTabStrip3.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.documentTabStrip3.SelectedIndex = 0;
            this.documentTabStrip3.Size = new System.Drawing.Size(356, 278);
            this.documentTabStrip3.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.04920211F, -0.01344086F);
            this.documentTabStrip3.SizeInfo.SplitterCorrection = new System.Drawing.Size(-83, -22);
            this.documentTabStrip3.TabIndex = 1;
            this.documentTabStrip3.TabStop = false;
            this.documentTabStrip3.ThemeName = "Windows8";
            // 
            // docOrders
            // 
            this.docOrders.AutoScroll = true;
            this.docOrders.CloseAction = Telerik.WinControls.UI.Docking.DockWindowCloseAction.CloseAndDispose;
            this.docOrders.Controls.Add(this.tableLayoutPanel1);
            this.docOrders.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.Close;
            this.docOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.docOrders.IsPinned = true;
            this.docOrders.Location = new System.Drawing.Point(5, 29);
            this.docOrders.Name = "docOrders";
            this.docOrders.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.TabbedDocument;
            this.docOrders.Size = new System.Drawing.Size(346, 244);
            this.docOrders.Text = "سفارشات";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(346, 244);
            this.tableLayoutPanel1.TabIndex = 64;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.wait_mainGrid);
            this.panel1.Controls.Add(this.dgvOrders);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 142);
            this.panel1.TabIndex = 66;
            // 
            // wait_mainGrid
            // 
            this.wait_mainGrid.BackColor = System.Drawing.Color.Transparent;
            this.wait_mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wait_mainGrid.Location = new System.Drawing.Point(0, 0);
            this.wait_mainGrid.Name = "wait_mainGrid";
            this.wait_mainGrid.Size = new System.Drawing.Size(340, 142);
            this.wait_mainGrid.TabIndex = 10;
            this.wait_mainGrid.Text = "radWaitingBar1";
            this.wait_mainGrid.WaitingIndicators.Add(this.segmentedRingWaitingBarIndicatorElement1);
            this.wait_mainGrid.WaitingSpeed = 20;
            this.wait_mainGrid.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.wait_mainGrid.GetChildAt(0))).WaitingSpeed = 20;
            ((Telerik.WinControls.UI.WaitingBarContentElement)(this.wait_mainGrid.GetChildAt(0).GetChildAt(0))).WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.wait_mainGrid.GetChildAt(0).GetChildAt(0).GetChildAt(0))).Dash = false;
            // 
            // segmentedRingWaitingBarIndicatorElement1
            // 
            this.segmentedRingWaitingBarIndicatorElement1.AutoSize = true;
            this.segmentedRingWaitingBarIndicatorElement1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.segmentedRingWaitingBarIndicatorElement1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.segmentedRingWaitingBarIndicatorElement1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.segmentedRingWaitingBarIndicatorElement1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.segmentedRingWaitingBarIndicatorElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.segmentedRingWaitingBarIndicatorElement1.HorizontalLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.segmentedRingWaitingBarIndicatorElement1.Name = "segmentedRingWaitingBarIndicatorElement1";
            this.segmentedRingWaitingBarIndicatorElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // dgvOrders
            // 
            this.dgvOrders.AddSelectUnSelectAllToContextMenu = true;
            this.dgvOrders.AutoSizeRows = true;
            this.dgvOrders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvOrders.ChooseColumnName = "MyChooseColumn";
            this.dgvOrders.ChoosedColumnFieldName = "";
            this.dgvOrders.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvOrders.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvOrders.DeleteColumnCommandName = "";
            this.dgvOrders.DeleteColumnName = "isDelete";
            this.dgvOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrders.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrders.ForeColor = System.Drawing.Color.Black;
            this.dgvOrders.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrders.IsColoringTheRows = false;
            this.dgvOrders.LoadDefaultTempalteAsStartup = true;
            this.dgvOrders.Location = new System.Drawing.Point(0, 0);
            this.dgvOrders.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrders.MasterTemplate.AllowDeleteRow = false;
            this.dgvOrders.MasterTemplate.AllowRowReorder = true;
            this.dgvOrders.MasterTemplate.AutoGenerateColumns = false;
        }
    }
}
