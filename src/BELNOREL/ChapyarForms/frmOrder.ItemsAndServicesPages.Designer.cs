namespace BELNOREL.ChapyarForms
{
    partial class frmOrder
    {
        private void InitializeComponentPart3()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLID1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLORDER_ID1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgvOrderItemsCOLORDER1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgvOrderItemsCOLORDER_TYPE_STRING1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLSTORE_ID1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgvOrderItemsCOLSTORE1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgvOrderItemsCOLSTORE_NAME1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLRASTE1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLGROUP_ID1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgvOrderItemsCOLGROUP_NAME1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLKALA_ID1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgvOrderItemsCOLKALA_NAME1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgvOrderItemsCOLCAPTION1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLOVERALL_PRICE1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLQTY1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLTIRAJ1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLQTY_IN_SANAD1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLDEFAULT_PAPER_SIZE_ID1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLWIDTH1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLHEIGHT1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLMETRAJ_MORABA1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn dgvOrderItemsCOLIS_CM1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLROO1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLGOOSHEHA1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLGHATE_KALA_ID1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLRELATED_DESIGNER1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn dgvOrderItemsCOLRELATE_TO_JELD1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgvOrderItemsCOLDESCRIPTION1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn dgvOrderItemsCOLDELIVERY_DATE1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLVAHED_PRICE1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLOVERALL_KALA_PRICE1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLVatPercent1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLVatPrice1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLOVERALL_SERVICES_PRICE1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLOVERALL_DESIGN_PRICE1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn dgvOrderItemsCOLSTATUS1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgvOrderItemsCOLORDER_ITEM_FILES1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgvOrderItemsCOLORDER_ITEM_SERVICES1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgvOrderItemsCOLORDER_ITEM_DESIGNS1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn dgvOrderItemsCOLdelete1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn dgvOrderItemsCOLupdate1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn dgvOrderItemsCOLIsNeedToSyncFormula1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn dgvOrderItemsCOLHasPropertyImage1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem3_OVERALL_PRICE = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1_OVERALL_PRICE = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnShowAcceptTypes.RootElement.MinSize = new System.Drawing.Size(0, 20);
            this.btnShowAcceptTypes.Size = new System.Drawing.Size(32, 20);
            this.btnShowAcceptTypes.TabIndex = 24;
            this.btnShowAcceptTypes.Text = "...";
            this.btnShowAcceptTypes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            //
            // pageItems
            //
            this.pageItems.AutoScroll = true;
            this.pageItems.Controls.Add(this.panel3);
            this.pageItems.Controls.Add(this.radStatusStrip2);
            this.pageItems.Controls.Add(this.ucOrderItem1);
            this.pageItems.Controls.Add(this.radCommandBar1);
            this.pageItems.ItemSize = new System.Drawing.SizeF(145F, 27F);
            this.pageItems.Location = new System.Drawing.Point(10, 36);
            this.pageItems.Name = "pageItems";
            this.pageItems.Size = new System.Drawing.Size(763, 544);
            this.pageItems.Text = "آیتم های موجود در سفارش";
            //
            // panel3
            //
            this.panel3.AutoScroll = true;
            this.panel3.AutoScrollMinSize = new System.Drawing.Size(0, 100);
            this.panel3.Controls.Add(this.dgvOrderItems);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 349);
            this.panel3.MinimumSize = new System.Drawing.Size(0, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(763, 195);
            this.panel3.TabIndex = 7;
            //
            // dgvOrderItems
            //
            this.dgvOrderItems.AddSelectUnSelectAllToContextMenu = false;
            this.dgvOrderItems.AutoSizeRows = true;
            this.dgvOrderItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvOrderItems.ChooseColumnName = "MyChooseColumn";
            this.dgvOrderItems.ChoosedColumnFieldName = "";
            this.dgvOrderItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvOrderItems.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvOrderItems.DeleteColumnCommandName = "";
            this.dgvOrderItems.DeleteColumnName = "isDelete";
            this.dgvOrderItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrderItems.ForeColor = System.Drawing.Color.Black;
            this.dgvOrderItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrderItems.IsColoringTheRows = false;
            this.dgvOrderItems.LoadDefaultTempalteAsStartup = true;
            this.dgvOrderItems.Location = new System.Drawing.Point(0, 0);
            // 
            // dgvOrderItems.MasterTemplate
            // 
            this.dgvOrderItems.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrderItems.MasterTemplate.AllowDeleteRow = false;
            this.dgvOrderItems.MasterTemplate.AllowEditRow = false;
            this.dgvOrderItems.MasterTemplate.AllowRowReorder = true;
            dgvOrderItemsCOLID1_OVERALL_PRICE.AllowGroup = false;
            dgvOrderItemsCOLID1_OVERALL_PRICE.AllowSort = false;
            dgvOrderItemsCOLID1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLID1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLID1_OVERALL_PRICE.FieldName = "ID";
            dgvOrderItemsCOLID1_OVERALL_PRICE.HeaderText = "شناسه آیتم سفارش";
            dgvOrderItemsCOLID1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLID1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLID1_OVERALL_PRICE.Name = "ID";
            dgvOrderItemsCOLID1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLID1_OVERALL_PRICE.Width = 39;
            dgvOrderItemsCOLORDER_ID1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLORDER_ID1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLORDER_ID1_OVERALL_PRICE.FieldName = "ORDER_ID";
            dgvOrderItemsCOLORDER_ID1_OVERALL_PRICE.HeaderText = "کد سفارش";
            dgvOrderItemsCOLORDER_ID1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLORDER_ID1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLORDER_ID1_OVERALL_PRICE.Name = "ORDER_ID";
            dgvOrderItemsCOLORDER1_OVERALL_PRICE.DataType = typeof(BELNOREL.ChapyarBT.BUS.orderClass);
            dgvOrderItemsCOLORDER1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLORDER1_OVERALL_PRICE.FieldName = "ORDER";
            dgvOrderItemsCOLORDER1_OVERALL_PRICE.HeaderText = "ORDER";
            dgvOrderItemsCOLORDER1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLORDER1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLORDER1_OVERALL_PRICE.Name = "ORDER";
            dgvOrderItemsCOLORDER1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE.DataSource = this.enumBinder1;
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE.DataType = typeof(object);
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE.DisplayMember = "Description";
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE.FieldName = "ORDER_TYPE";
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE.HeaderText = "ORDER_TYPE";
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE.Name = "ORDER_TYPE";
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE.ValueMember = "Value";
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLORDER_TYPE_STRING1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLORDER_TYPE_STRING1_OVERALL_PRICE.FieldName = "ORDER_TYPE_STRING";
            dgvOrderItemsCOLORDER_TYPE_STRING1_OVERALL_PRICE.HeaderText = "نوع سفارش";
            dgvOrderItemsCOLORDER_TYPE_STRING1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLORDER_TYPE_STRING1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLORDER_TYPE_STRING1_OVERALL_PRICE.Name = "ORDER_TYPE_STRING";
            dgvOrderItemsCOLORDER_TYPE_STRING1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLSTORE_ID1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLSTORE_ID1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLSTORE_ID1_OVERALL_PRICE.FieldName = "STORE_ID";
            dgvOrderItemsCOLSTORE_ID1_OVERALL_PRICE.HeaderText = "کد انبار";
            dgvOrderItemsCOLSTORE_ID1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLSTORE_ID1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLSTORE_ID1_OVERALL_PRICE.Name = "STORE_ID";
            dgvOrderItemsCOLSTORE_ID1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLSTORE1_OVERALL_PRICE.DataType = typeof(BELNOREL.ChapyarBT.BUS.storeClass);
            dgvOrderItemsCOLSTORE1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLSTORE1_OVERALL_PRICE.FieldName = "STORE";
            dgvOrderItemsCOLSTORE1_OVERALL_PRICE.HeaderText = "STORE";
            dgvOrderItemsCOLSTORE1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLSTORE1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLSTORE1_OVERALL_PRICE.Name = "STORE";
            dgvOrderItemsCOLSTORE1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLSTORE_NAME1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLSTORE_NAME1_OVERALL_PRICE.FieldName = "STORE_NAME";
            dgvOrderItemsCOLSTORE_NAME1_OVERALL_PRICE.HeaderText = "نام انبار";
            dgvOrderItemsCOLSTORE_NAME1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLSTORE_NAME1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLSTORE_NAME1_OVERALL_PRICE.Name = "STORE_NAME";
            dgvOrderItemsCOLSTORE_NAME1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLSTORE_NAME1_OVERALL_PRICE.Width = 54;
            dgvOrderItemsCOLRASTE1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLRASTE1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLRASTE1_OVERALL_PRICE.FieldName = "RASTE";
            dgvOrderItemsCOLRASTE1_OVERALL_PRICE.HeaderText = "RASTE";
            dgvOrderItemsCOLRASTE1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLRASTE1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLRASTE1_OVERALL_PRICE.Name = "RASTE";
            dgvOrderItemsCOLRASTE1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLRASTE1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLGROUP_ID1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLGROUP_ID1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLGROUP_ID1_OVERALL_PRICE.FieldName = "GROUP_ID";
            dgvOrderItemsCOLGROUP_ID1_OVERALL_PRICE.HeaderText = "کد گروه";
            dgvOrderItemsCOLGROUP_ID1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLGROUP_ID1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLGROUP_ID1_OVERALL_PRICE.Name = "GROUP_ID";
            dgvOrderItemsCOLGROUP_ID1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLGROUP_NAME1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLGROUP_NAME1_OVERALL_PRICE.FieldName = "GROUP_NAME";
            dgvOrderItemsCOLGROUP_NAME1_OVERALL_PRICE.HeaderText = "نام گروه";
            dgvOrderItemsCOLGROUP_NAME1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLGROUP_NAME1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLGROUP_NAME1_OVERALL_PRICE.Name = "GROUP_NAME";
            dgvOrderItemsCOLGROUP_NAME1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLGROUP_NAME1_OVERALL_PRICE.Width = 60;
            dgvOrderItemsCOLKALA_ID1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLKALA_ID1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLKALA_ID1_OVERALL_PRICE.FieldName = "KALA_ID";
            dgvOrderItemsCOLKALA_ID1_OVERALL_PRICE.HeaderText = "کد کالا";
            dgvOrderItemsCOLKALA_ID1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLKALA_ID1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLKALA_ID1_OVERALL_PRICE.Name = "KALA_ID";
            dgvOrderItemsCOLKALA_ID1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLKALA_NAME1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLKALA_NAME1_OVERALL_PRICE.FieldName = "KALA_NAME";
            dgvOrderItemsCOLKALA_NAME1_OVERALL_PRICE.HeaderText = "نام کالا";
            dgvOrderItemsCOLKALA_NAME1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLKALA_NAME1_OVERALL_PRICE.Name = "KALA_NAME";
            dgvOrderItemsCOLKALA_NAME1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLKALA_NAME1_OVERALL_PRICE.Width = 97;
            dgvOrderItemsCOLCAPTION1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLCAPTION1_OVERALL_PRICE.FieldName = "CAPTION";
            dgvOrderItemsCOLCAPTION1_OVERALL_PRICE.HeaderText = "عنوان";
            dgvOrderItemsCOLCAPTION1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLCAPTION1_OVERALL_PRICE.Name = "CAPTION";
            dgvOrderItemsCOLCAPTION1_OVERALL_PRICE.Width = 107;
            dgvOrderItemsCOLOVERALL_PRICE1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLOVERALL_PRICE1_OVERALL_PRICE.FieldName = "OVERALL_PRICE";
            dgvOrderItemsCOLOVERALL_PRICE1_OVERALL_PRICE.FormatString = "{0:N0}";
            dgvOrderItemsCOLOVERALL_PRICE1_OVERALL_PRICE.HeaderText = "قیمت نهایی";
            dgvOrderItemsCOLOVERALL_PRICE1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLOVERALL_PRICE1_OVERALL_PRICE.Name = "OVERALL_PRICE";
            dgvOrderItemsCOLOVERALL_PRICE1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLOVERALL_PRICE1_OVERALL_PRICE.Width = 142;
            dgvOrderItemsCOLQTY1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLQTY1_OVERALL_PRICE.FieldName = "QTY";
            dgvOrderItemsCOLQTY1_OVERALL_PRICE.FormatString = "{0:#,##0.##}";
            dgvOrderItemsCOLQTY1_OVERALL_PRICE.HeaderText = "تعداد";
            dgvOrderItemsCOLQTY1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLQTY1_OVERALL_PRICE.Name = "QTY";
            dgvOrderItemsCOLTIRAJ1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLTIRAJ1_OVERALL_PRICE.FieldName = "TIRAJ";
            dgvOrderItemsCOLTIRAJ1_OVERALL_PRICE.HeaderText = "تیراژ";
            dgvOrderItemsCOLTIRAJ1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLTIRAJ1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLTIRAJ1_OVERALL_PRICE.Name = "TIRAJ";
            dgvOrderItemsCOLTIRAJ1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLQTY_IN_SANAD1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLQTY_IN_SANAD1_OVERALL_PRICE.FieldName = "QTY_IN_SANAD";
            dgvOrderItemsCOLQTY_IN_SANAD1_OVERALL_PRICE.HeaderText = "تعداد در سند";
            dgvOrderItemsCOLQTY_IN_SANAD1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLQTY_IN_SANAD1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLQTY_IN_SANAD1_OVERALL_PRICE.Name = "QTY_IN_SANAD";
            dgvOrderItemsCOLQTY_IN_SANAD1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLQTY_IN_SANAD1_OVERALL_PRICE.Width = 77;
            dgvOrderItemsCOLDEFAULT_PAPER_SIZE_ID1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLDEFAULT_PAPER_SIZE_ID1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLDEFAULT_PAPER_SIZE_ID1_OVERALL_PRICE.FieldName = "DEFAULT_PAPER_SIZE_ID";
            dgvOrderItemsCOLDEFAULT_PAPER_SIZE_ID1_OVERALL_PRICE.HeaderText = "DEFAULT_PAPER_SIZE_ID";
            dgvOrderItemsCOLDEFAULT_PAPER_SIZE_ID1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLDEFAULT_PAPER_SIZE_ID1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLDEFAULT_PAPER_SIZE_ID1_OVERALL_PRICE.Name = "DEFAULT_PAPER_SIZE_ID";
            dgvOrderItemsCOLDEFAULT_PAPER_SIZE_ID1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLDEFAULT_PAPER_SIZE_ID1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLWIDTH1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLWIDTH1_OVERALL_PRICE.FieldName = "WIDTH";
            dgvOrderItemsCOLWIDTH1_OVERALL_PRICE.FormatString = "{0:#,##0.##}";
            dgvOrderItemsCOLWIDTH1_OVERALL_PRICE.HeaderText = "عرض";
            dgvOrderItemsCOLWIDTH1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLWIDTH1_OVERALL_PRICE.Name = "WIDTH";
            dgvOrderItemsCOLWIDTH1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLHEIGHT1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLHEIGHT1_OVERALL_PRICE.FieldName = "HEIGHT";
            dgvOrderItemsCOLHEIGHT1_OVERALL_PRICE.FormatString = "{0:#,##0.##}";
            dgvOrderItemsCOLHEIGHT1_OVERALL_PRICE.HeaderText = "ارتفاع";
            dgvOrderItemsCOLHEIGHT1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLHEIGHT1_OVERALL_PRICE.Name = "HEIGHT";
            dgvOrderItemsCOLHEIGHT1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLMETRAJ_MORABA1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLMETRAJ_MORABA1_OVERALL_PRICE.FieldName = "METRAJ_MORABA";
            dgvOrderItemsCOLMETRAJ_MORABA1_OVERALL_PRICE.FormatString = "{0:#,##0.####}";
            dgvOrderItemsCOLMETRAJ_MORABA1_OVERALL_PRICE.HeaderText = "متراژ مربع";
            dgvOrderItemsCOLMETRAJ_MORABA1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLMETRAJ_MORABA1_OVERALL_PRICE.Name = "METRAJ_MORABA";
            dgvOrderItemsCOLMETRAJ_MORABA1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLMETRAJ_MORABA1_OVERALL_PRICE.Width = 68;
            dgvOrderItemsCOLIS_CM1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLIS_CM1_OVERALL_PRICE.FieldName = "IS_CM";
            dgvOrderItemsCOLIS_CM1_OVERALL_PRICE.HeaderText = "سانتی متر؟";
            dgvOrderItemsCOLIS_CM1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLIS_CM1_OVERALL_PRICE.MinWidth = 20;
            dgvOrderItemsCOLIS_CM1_OVERALL_PRICE.Name = "IS_CM";
            dgvOrderItemsCOLIS_CM1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLIS_CM1_OVERALL_PRICE.Width = 66;
            dgvOrderItemsCOLROO1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLROO1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLROO1_OVERALL_PRICE.FieldName = "ROO";
            dgvOrderItemsCOLROO1_OVERALL_PRICE.HeaderText = "یک رو یا دو رو";
            dgvOrderItemsCOLROO1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLROO1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLROO1_OVERALL_PRICE.Name = "ROO";
            dgvOrderItemsCOLROO1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLGOOSHEHA1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLGOOSHEHA1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLGOOSHEHA1_OVERALL_PRICE.FieldName = "GOOSHEHA";
            dgvOrderItemsCOLGOOSHEHA1_OVERALL_PRICE.HeaderText = "گوشه\u200Cها";
            dgvOrderItemsCOLGOOSHEHA1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLGOOSHEHA1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLGOOSHEHA1_OVERALL_PRICE.Name = "GOOSHEHA";
            dgvOrderItemsCOLGOOSHEHA1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLGHATE_KALA_ID1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLGHATE_KALA_ID1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLGHATE_KALA_ID1_OVERALL_PRICE.FieldName = "GHATE_KALA_ID";
            dgvOrderItemsCOLGHATE_KALA_ID1_OVERALL_PRICE.HeaderText = "کد قطع کالا";
            dgvOrderItemsCOLGHATE_KALA_ID1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLGHATE_KALA_ID1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLGHATE_KALA_ID1_OVERALL_PRICE.Name = "GHATE_KALA_ID";
            dgvOrderItemsCOLGHATE_KALA_ID1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLGHATE_KALA_ID1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLRELATED_DESIGNER1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLRELATED_DESIGNER1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLRELATED_DESIGNER1_OVERALL_PRICE.FieldName = "RELATED_DESIGNER";
            dgvOrderItemsCOLRELATED_DESIGNER1_OVERALL_PRICE.HeaderText = "کد طراح مربوطه";
            dgvOrderItemsCOLRELATED_DESIGNER1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLRELATED_DESIGNER1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLRELATED_DESIGNER1_OVERALL_PRICE.Name = "RELATED_DESIGNER";
            dgvOrderItemsCOLRELATED_DESIGNER1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLRELATE_TO_JELD1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLRELATE_TO_JELD1_OVERALL_PRICE.FieldName = "RELATE_TO_JELD";
            dgvOrderItemsCOLRELATE_TO_JELD1_OVERALL_PRICE.HeaderText = "مرتبط با جلد؟";
            dgvOrderItemsCOLRELATE_TO_JELD1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLRELATE_TO_JELD1_OVERALL_PRICE.MinWidth = 20;
            dgvOrderItemsCOLRELATE_TO_JELD1_OVERALL_PRICE.Name = "RELATE_TO_JELD";
            dgvOrderItemsCOLRELATE_TO_JELD1_OVERALL_PRICE.Width = 86;
            dgvOrderItemsCOLDESCRIPTION1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLDESCRIPTION1_OVERALL_PRICE.FieldName = "DESCRIPTION";
            dgvOrderItemsCOLDESCRIPTION1_OVERALL_PRICE.HeaderText = "توضیحات";
            dgvOrderItemsCOLDESCRIPTION1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLDESCRIPTION1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLDESCRIPTION1_OVERALL_PRICE.Name = "DESCRIPTION";
            dgvOrderItemsCOLDELIVERY_DATE1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLDELIVERY_DATE1_OVERALL_PRICE.FieldName = "DELIVERY_DATE";
            dgvOrderItemsCOLDELIVERY_DATE1_OVERALL_PRICE.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            dgvOrderItemsCOLDELIVERY_DATE1_OVERALL_PRICE.HeaderText = "تاریخ تحویل";
            dgvOrderItemsCOLDELIVERY_DATE1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLDELIVERY_DATE1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLDELIVERY_DATE1_OVERALL_PRICE.Name = "DELIVERY_DATE";
            dgvOrderItemsCOLVAHED_PRICE1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLVAHED_PRICE1_OVERALL_PRICE.FieldName = "VAHED_PRICE";
            dgvOrderItemsCOLVAHED_PRICE1_OVERALL_PRICE.FormatString = "{0:N0}";
            dgvOrderItemsCOLVAHED_PRICE1_OVERALL_PRICE.HeaderText = "قیمت واحد کالا";
            dgvOrderItemsCOLVAHED_PRICE1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLVAHED_PRICE1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLVAHED_PRICE1_OVERALL_PRICE.Name = "VAHED_PRICE";
            dgvOrderItemsCOLVAHED_PRICE1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLOVERALL_KALA_PRICE1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLOVERALL_KALA_PRICE1_OVERALL_PRICE.FieldName = "OVERALL_KALA_PRICE";
            dgvOrderItemsCOLOVERALL_KALA_PRICE1_OVERALL_PRICE.FormatString = "{0:N0}";
            dgvOrderItemsCOLOVERALL_KALA_PRICE1_OVERALL_PRICE.HeaderText = "مجموع قیمت کالا";
            dgvOrderItemsCOLOVERALL_KALA_PRICE1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLOVERALL_KALA_PRICE1_OVERALL_PRICE.Name = "OVERALL_KALA_PRICE";
            dgvOrderItemsCOLOVERALL_KALA_PRICE1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLOVERALL_KALA_PRICE1_OVERALL_PRICE.Width = 106;
            dgvOrderItemsCOLVatPercent1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLVatPercent1_OVERALL_PRICE.FieldName = "VatPercent";
            dgvOrderItemsCOLVatPercent1_OVERALL_PRICE.FormatString = "{0:N0}";
            dgvOrderItemsCOLVatPercent1_OVERALL_PRICE.HeaderText = "درصد مالیات";
            dgvOrderItemsCOLVatPercent1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLVatPercent1_OVERALL_PRICE.Name = "VatPercent";
            dgvOrderItemsCOLVatPercent1_OVERALL_PRICE.Width = 81;
            dgvOrderItemsCOLVatPrice1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLVatPrice1_OVERALL_PRICE.FieldName = "VatPrice";
            dgvOrderItemsCOLVatPrice1_OVERALL_PRICE.FormatString = "{0:N0}";
            dgvOrderItemsCOLVatPrice1_OVERALL_PRICE.HeaderText = "مبلغ مالیات";
            dgvOrderItemsCOLVatPrice1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLVatPrice1_OVERALL_PRICE.Name = "VatPrice";
            dgvOrderItemsCOLVatPrice1_OVERALL_PRICE.Width = 81;
            dgvOrderItemsCOLOVERALL_SERVICES_PRICE1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLOVERALL_SERVICES_PRICE1_OVERALL_PRICE.FieldName = "OVERALL_SERVICES_PRICE";
            dgvOrderItemsCOLOVERALL_SERVICES_PRICE1_OVERALL_PRICE.HeaderText = "مجموع هزینه خدمات";
            dgvOrderItemsCOLOVERALL_SERVICES_PRICE1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLOVERALL_SERVICES_PRICE1_OVERALL_PRICE.Name = "OVERALL_SERVICES_PRICE";
            dgvOrderItemsCOLOVERALL_SERVICES_PRICE1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLOVERALL_SERVICES_PRICE1_OVERALL_PRICE.Width = 111;
            dgvOrderItemsCOLOVERALL_DESIGN_PRICE1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLOVERALL_DESIGN_PRICE1_OVERALL_PRICE.FieldName = "OVERALL_DESIGN_PRICE";
            dgvOrderItemsCOLOVERALL_DESIGN_PRICE1_OVERALL_PRICE.HeaderText = "مجموع هزینه طراحی";
            dgvOrderItemsCOLOVERALL_DESIGN_PRICE1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLOVERALL_DESIGN_PRICE1_OVERALL_PRICE.Name = "OVERALL_DESIGN_PRICE";
            dgvOrderItemsCOLOVERALL_DESIGN_PRICE1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLOVERALL_DESIGN_PRICE1_OVERALL_PRICE.Width = 107;
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE.DataSource = this.enumBinder2;
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE.DataType = typeof(object);
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE.DisplayMember = "Description";
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE.FieldName = "STATUS";
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE.HeaderText = "STATUS";
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE.Name = "STATUS";
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE.ValueMember = "Value";
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLORDER_ITEM_FILES1_OVERALL_PRICE.DataType = typeof(System.Collections.Generic.List<BELNOREL.ChapyarBT.BUS.orderItemFilesClass>);
            dgvOrderItemsCOLORDER_ITEM_FILES1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLORDER_ITEM_FILES1_OVERALL_PRICE.FieldName = "ORDER_ITEM_FILES";
            dgvOrderItemsCOLORDER_ITEM_FILES1_OVERALL_PRICE.HeaderText = "ORDER_ITEM_FILES";
            dgvOrderItemsCOLORDER_ITEM_FILES1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLORDER_ITEM_FILES1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLORDER_ITEM_FILES1_OVERALL_PRICE.Name = "ORDER_ITEM_FILES";
            dgvOrderItemsCOLORDER_ITEM_FILES1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLORDER_ITEM_SERVICES1_OVERALL_PRICE.DataType = typeof(System.Collections.Generic.List<BELNOREL.ChapyarBT.BUS.orderItemServicesClass>);
            dgvOrderItemsCOLORDER_ITEM_SERVICES1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLORDER_ITEM_SERVICES1_OVERALL_PRICE.FieldName = "ORDER_ITEM_SERVICES";
            dgvOrderItemsCOLORDER_ITEM_SERVICES1_OVERALL_PRICE.HeaderText = "ORDER_ITEM_SERVICES";
            dgvOrderItemsCOLORDER_ITEM_SERVICES1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLORDER_ITEM_SERVICES1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLORDER_ITEM_SERVICES1_OVERALL_PRICE.Name = "ORDER_ITEM_SERVICES";
            dgvOrderItemsCOLORDER_ITEM_SERVICES1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLORDER_ITEM_DESIGNS1_OVERALL_PRICE.DataType = typeof(System.Collections.Generic.List<BELNOREL.ChapyarBT.BUS.orderItemDesignClass>);
            dgvOrderItemsCOLORDER_ITEM_DESIGNS1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLORDER_ITEM_DESIGNS1_OVERALL_PRICE.FieldName = "ORDER_ITEM_DESIGNS";
            dgvOrderItemsCOLORDER_ITEM_DESIGNS1_OVERALL_PRICE.HeaderText = "ORDER_ITEM_DESIGNS";
            dgvOrderItemsCOLORDER_ITEM_DESIGNS1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLORDER_ITEM_DESIGNS1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLORDER_ITEM_DESIGNS1_OVERALL_PRICE.Name = "ORDER_ITEM_DESIGNS";
            dgvOrderItemsCOLORDER_ITEM_DESIGNS1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLdelete1_OVERALL_PRICE.AllowResize = false;
            dgvOrderItemsCOLdelete1_OVERALL_PRICE.AllowSort = false;
            dgvOrderItemsCOLdelete1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLdelete1_OVERALL_PRICE.HeaderText = "حذف";
            dgvOrderItemsCOLdelete1_OVERALL_PRICE.IsPinned = true;
            dgvOrderItemsCOLdelete1_OVERALL_PRICE.Name = "delete";
            dgvOrderItemsCOLdelete1_OVERALL_PRICE.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            dgvOrderItemsCOLdelete1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLdelete1_OVERALL_PRICE.Width = 44;
            dgvOrderItemsCOLupdate1_OVERALL_PRICE.AllowResize = false;
            dgvOrderItemsCOLupdate1_OVERALL_PRICE.AllowSort = false;
            dgvOrderItemsCOLupdate1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLupdate1_OVERALL_PRICE.HeaderText = "ویرایش";
            dgvOrderItemsCOLupdate1_OVERALL_PRICE.IsPinned = true;
            dgvOrderItemsCOLupdate1_OVERALL_PRICE.Name = "update";
            dgvOrderItemsCOLupdate1_OVERALL_PRICE.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            dgvOrderItemsCOLupdate1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLupdate1_OVERALL_PRICE.Width = 45;
            dgvOrderItemsCOLIsNeedToSyncFormula1_OVERALL_PRICE.FieldName = "IsNeedToSyncFormula";
            dgvOrderItemsCOLIsNeedToSyncFormula1_OVERALL_PRICE.HeaderText = "";
            dgvOrderItemsCOLIsNeedToSyncFormula1_OVERALL_PRICE.Name = "IsNeedToSyncFormula";
            dgvOrderItemsCOLHasPropertyImage1_OVERALL_PRICE.HeaderText = "خصوصیت";
            dgvOrderItemsCOLHasPropertyImage1_OVERALL_PRICE.Name = "HasPropertyImage";
            dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE.DataType = typeof(int);
            dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE.EnableExpressionEditor = false;
            dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE.FieldName = "PRINT_PRIORITY";
            dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE.HeaderText = "اولویت چاپ در فاکتور";
            dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE.IsAutoGenerated = true;
            dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE.IsVisible = false;
            dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE.Name = "PRINT_PRIORITY";
            dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE.ReadOnly = true;
            dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE.VisibleInColumnChooser = false;
            dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE.Width = 107;
            this.dgvOrderItems.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            dgvOrderItemsCOLID1_OVERALL_PRICE,
            dgvOrderItemsCOLORDER_ID1_OVERALL_PRICE,
            dgvOrderItemsCOLORDER1_OVERALL_PRICE,
            dgvOrderItemsCOLORDER_TYPE1_OVERALL_PRICE,
            dgvOrderItemsCOLORDER_TYPE_STRING1_OVERALL_PRICE,
            dgvOrderItemsCOLSTORE_ID1_OVERALL_PRICE,
            dgvOrderItemsCOLSTORE1_OVERALL_PRICE,
            dgvOrderItemsCOLSTORE_NAME1_OVERALL_PRICE,
            dgvOrderItemsCOLRASTE1_OVERALL_PRICE,
            dgvOrderItemsCOLGROUP_ID1_OVERALL_PRICE,
            dgvOrderItemsCOLGROUP_NAME1_OVERALL_PRICE,
            dgvOrderItemsCOLKALA_ID1_OVERALL_PRICE,
            dgvOrderItemsCOLKALA_NAME1_OVERALL_PRICE,
            dgvOrderItemsCOLCAPTION1_OVERALL_PRICE,
            dgvOrderItemsCOLOVERALL_PRICE1_OVERALL_PRICE,
            dgvOrderItemsCOLQTY1_OVERALL_PRICE,
            dgvOrderItemsCOLTIRAJ1_OVERALL_PRICE,
            dgvOrderItemsCOLQTY_IN_SANAD1_OVERALL_PRICE,
            dgvOrderItemsCOLDEFAULT_PAPER_SIZE_ID1_OVERALL_PRICE,
            dgvOrderItemsCOLWIDTH1_OVERALL_PRICE,
            dgvOrderItemsCOLHEIGHT1_OVERALL_PRICE,
            dgvOrderItemsCOLMETRAJ_MORABA1_OVERALL_PRICE,
            dgvOrderItemsCOLIS_CM1_OVERALL_PRICE,
            dgvOrderItemsCOLROO1_OVERALL_PRICE,
            dgvOrderItemsCOLGOOSHEHA1_OVERALL_PRICE,
            dgvOrderItemsCOLGHATE_KALA_ID1_OVERALL_PRICE,
            dgvOrderItemsCOLRELATED_DESIGNER1_OVERALL_PRICE,
            dgvOrderItemsCOLRELATE_TO_JELD1_OVERALL_PRICE,
            dgvOrderItemsCOLDESCRIPTION1_OVERALL_PRICE,
            dgvOrderItemsCOLDELIVERY_DATE1_OVERALL_PRICE,
            dgvOrderItemsCOLVAHED_PRICE1_OVERALL_PRICE,
            dgvOrderItemsCOLOVERALL_KALA_PRICE1_OVERALL_PRICE,
            dgvOrderItemsCOLVatPercent1_OVERALL_PRICE,
            dgvOrderItemsCOLVatPrice1_OVERALL_PRICE,
            dgvOrderItemsCOLOVERALL_SERVICES_PRICE1_OVERALL_PRICE,
            dgvOrderItemsCOLOVERALL_DESIGN_PRICE1_OVERALL_PRICE,
            dgvOrderItemsCOLSTATUS1_OVERALL_PRICE,
            dgvOrderItemsCOLORDER_ITEM_FILES1_OVERALL_PRICE,
            dgvOrderItemsCOLORDER_ITEM_SERVICES1_OVERALL_PRICE,
            dgvOrderItemsCOLORDER_ITEM_DESIGNS1_OVERALL_PRICE,
            dgvOrderItemsCOLdelete1_OVERALL_PRICE,
            dgvOrderItemsCOLupdate1_OVERALL_PRICE,
            dgvOrderItemsCOLIsNeedToSyncFormula1_OVERALL_PRICE,
            dgvOrderItemsCOLHasPropertyImage1_OVERALL_PRICE,
            dgvOrderItemsCOLPRINT_PRIORITY1_OVERALL_PRICE});
            this.dgvOrderItems.MasterTemplate.DataSource = this.orderItemsBindingSource;
            gridViewSummaryItem1_OVERALL_PRICE.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1_OVERALL_PRICE.AggregateExpression = null;
            gridViewSummaryItem1_OVERALL_PRICE.FormatString = "{0:#,##0}";
            gridViewSummaryItem1_OVERALL_PRICE.Name = "OVERALL_PRICE";
            gridViewSummaryItem2_OVERALL_PRICE.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2_OVERALL_PRICE.AggregateExpression = null;
            gridViewSummaryItem2_OVERALL_PRICE.FormatString = "{0:#,##0}";
            gridViewSummaryItem2_OVERALL_PRICE.Name = "OVERALL_KALA_PRICE";
            gridViewSummaryItem3_OVERALL_PRICE.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem3_OVERALL_PRICE.AggregateExpression = null;
            gridViewSummaryItem3_OVERALL_PRICE.FormatString = "{0:#,##0}";
            gridViewSummaryItem3_OVERALL_PRICE.Name = "VatPrice";
            this.dgvOrderItems.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem1_OVERALL_PRICE,
            gridViewSummaryItem2_OVERALL_PRICE,
            gridViewSummaryItem3_OVERALL_PRICE}));
            this.dgvOrderItems.MasterTemplate.ViewDefinition = tableViewDefinition1_OVERALL_PRICE;
            this.dgvOrderItems.MinimumSize = new System.Drawing.Size(0, 100);
            this.dgvOrderItems.Name = "dgvOrderItems";
            this.dgvOrderItems.ReadOnly = true;
            this.dgvOrderItems.RedTheDeleteOne = false;
            this.dgvOrderItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOrderItems.RootElement.MinSize = new System.Drawing.Size(0, 100);
            this.dgvOrderItems.RowColoringColumnName = "color";
            this.dgvOrderItems.ShowChooseColumn = false;
            this.dgvOrderItems.ShowDeleteColumnCommand = false;
            this.dgvOrderItems.ShowGroupPanel = false;
            this.dgvOrderItems.ShowRowNumber = false;
            this.dgvOrderItems.Size = new System.Drawing.Size(763, 195);
            this.dgvOrderItems.SuppressChooseSelectionNotifications = false;
            this.dgvOrderItems.TabIndex = 1;
            this.dgvOrderItems.TableName = null;
            this.dgvOrderItems.Text = "radGridView2";
            this.dgvOrderItems.ThreeStateChooseColumn = false;
            this.dgvOrderItems.UniqueColumnName = "id";
            //
            // radStatusStrip2
            //
            this.radStatusStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radStatusStrip2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement1,
            this.lblOverallItemPriceInStatusStrip});
            this.radStatusStrip2.Location = new System.Drawing.Point(0, 544);
            this.radStatusStrip2.Name = "radStatusStrip2";
            this.radStatusStrip2.Size = new System.Drawing.Size(763, 0);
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
            // ucOrderItem1
            //
            this.ucOrderItem1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucOrderItem1.Location = new System.Drawing.Point(0, 0);
            this.ucOrderItem1.Name = "ucOrderItem1";
            this.ucOrderItem1.Size = new System.Drawing.Size(763, 349);
            this.ucOrderItem1.TabIndex = 8;
            //
            // radCommandBar1
            //
            this.radCommandBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.radCommandBar1.Name = "radCommandBar1";
            this.radCommandBar1.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElement1});
            this.radCommandBar1.Size = new System.Drawing.Size(763, 0);
            this.radCommandBar1.TabIndex = 6;
            this.radCommandBar1.Text = "radCommandBar1";
            //
            // commandBarRowElement1
            //
            this.commandBarRowElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarRowElement1.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement1.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElement1});
            this.commandBarRowElement1.Text = "";
            this.commandBarRowElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            //
            // commandBarStripElement1
            //
            this.commandBarStripElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarStripElement1.DisplayName = "commandBarStripElement1";
            this.commandBarStripElement1.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            this.barbtnAddItem,
            this.barbtnSubmitItem,
            this.barbtnCancelItem,
            this.barlblNotification});
            this.commandBarStripElement1.Name = "commandBarStripElement1";
            this.commandBarStripElement1.OverflowButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.commandBarStripElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            ((Telerik.WinControls.UI.RadCommandBarOverflowButton)(this.commandBarStripElement1.GetChildAt(2))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            //
            // barbtnAddItem
            //
            this.barbtnAddItem.DisplayName = "commandBarButton1";
            this.barbtnAddItem.DrawText = true;
            this.barbtnAddItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barbtnAddItem.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add;
            this.barbtnAddItem.Name = "barbtnAddItem";
            this.barbtnAddItem.Text = "افزودن آیتم جدید";
            this.barbtnAddItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            //
            // barbtnSubmitItem
            //
            this.barbtnSubmitItem.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.barbtnSubmitItem.DisplayName = "commandBarButton1";
            this.barbtnSubmitItem.DrawText = true;
            this.barbtnSubmitItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barbtnSubmitItem.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.barbtnSubmitItem.Name = "barbtnSubmitItem";
            this.barbtnSubmitItem.Text = "ثبت در سبد خرید (INS)";
            this.barbtnSubmitItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.barbtnSubmitItem.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            //
            // barbtnCancelItem
            //
            this.barbtnCancelItem.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.barbtnCancelItem.DisplayName = "commandBarButton2";
            this.barbtnCancelItem.DrawText = true;
            this.barbtnCancelItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barbtnCancelItem.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.barbtnCancelItem.Name = "barbtnCancelItem";
            this.barbtnCancelItem.Text = "انصراف";
            this.barbtnCancelItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.barbtnCancelItem.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.barbtnCancelItem.ToolTipText = "انصراف و برگشتن به فرم انتخاب نوع آیتم";
            //
            // barlblNotification
            //
            this.barlblNotification.DisplayName = "commandBarLabel1";
            this.barlblNotification.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barlblNotification.ForeColor = System.Drawing.Color.Red;
            this.barlblNotification.Name = "barlblNotification";
            this.barlblNotification.Text = "شما در حال ویرایش .... هستید.";
            this.barlblNotification.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            //
            // pageOrderServices
            //
            this.pageOrderServices.Controls.Add(this.groupBox3);
            this.pageOrderServices.ItemSize = new System.Drawing.SizeF(114F, 27F);
            this.pageOrderServices.Location = new System.Drawing.Point(10, 36);
            this.pageOrderServices.Name = "pageOrderServices";
            this.pageOrderServices.Size = new System.Drawing.Size(763, 544);
            this.pageOrderServices.Text = "خدمات کلی سفارش";
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(763, 544);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            //
            // panel1
            //
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(757, 524);
            this.panel1.TabIndex = 1;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucOrderItemServiceGet_Overal, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucServiceGridView, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(757, 486);
            this.tableLayoutPanel1.TabIndex = 96;
            //
            // ucOrderItemServiceGet_Overal
            //
            this.ucOrderItemServiceGet_Overal.AutoSize = true;
            this.ucOrderItemServiceGet_Overal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucOrderItemServiceGet_Overal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucOrderItemServiceGet_Overal.Location = new System.Drawing.Point(0, 0);
            this.ucOrderItemServiceGet_Overal.Margin = new System.Windows.Forms.Padding(0);
            this.ucOrderItemServiceGet_Overal.MinimumSize = new System.Drawing.Size(765, 0);
            this.ucOrderItemServiceGet_Overal.Name = "ucOrderItemServiceGet_Overal";
            this.ucOrderItemServiceGet_Overal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrderItemServiceGet_Overal.ShowMultiplyQtyKala = false;
            this.ucOrderItemServiceGet_Overal.Size = new System.Drawing.Size(765, 238);
            this.ucOrderItemServiceGet_Overal.TabIndex = 97;
            //
            // ucServiceGridView
            //
            this.ucServiceGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucServiceGridView.Location = new System.Drawing.Point(3, 241);
            this.ucServiceGridView.Name = "ucServiceGridView";
            this.ucServiceGridView.Size = new System.Drawing.Size(751, 205);
            this.ucServiceGridView.TabIndex = 0;
            //
            // panel4
            //
            this.panel4.Controls.Add(this.btnPrevPhaseRelatedOrderServices);
            this.panel4.Controls.Add(this.btnNextPhaseInOverallService);
            this.panel4.Location = new System.Drawing.Point(554, 452);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 31);
            this.panel4.TabIndex = 26;
            //
            // pageConfirm
            //
            this.pageConfirm.Controls.Add(this.myTableLayoutPanel1);
            this.pageConfirm.ItemSize = new System.Drawing.SizeF(145F, 27F);
            this.pageConfirm.Location = new System.Drawing.Point(10, 36);
            this.pageConfirm.Name = "pageConfirm";
            this.pageConfirm.Size = new System.Drawing.Size(763, 544);
            this.pageConfirm.Text = "محاسبه قیمت و ثبت نهایی";
            //
            // myTableLayoutPanel1
            //
            this.myTableLayoutPanel1.ColumnCount = 1;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.groupBox8, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.groupBox9, 0, 1);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 2;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(763, 544);
            this.myTableLayoutPanel1.TabIndex = 2;
            //
            // groupBox8
            //
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.AutoSize = true;
            this.groupBox8.Controls.Add(this.myTableLayoutPanel3);
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(757, 193);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "مشخصات تحویل گیرنده";
            //
            // myTableLayoutPanel3
            //
            this.myTableLayoutPanel3.AutoSize = true;
            this.myTableLayoutPanel3.ColumnCount = 5;
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel3.Controls.Add(this.chxTransfeeItSelf, 1, 0);
            this.myTableLayoutPanel3.Controls.Add(this.txtdeliverymoreDetails, 1, 4);
            this.myTableLayoutPanel3.Controls.Add(this.txtDeliveryAddress, 1, 3);
            this.myTableLayoutPanel3.Controls.Add(this.label48, 0, 4);
            this.myTableLayoutPanel3.Controls.Add(this.label27, 0, 1);
            this.myTableLayoutPanel3.Controls.Add(this.lblDeliveryAddress, 0, 3);
            this.myTableLayoutPanel3.Controls.Add(this.cmxDeliveryType, 1, 1);
            this.myTableLayoutPanel3.Controls.Add(this.btnShowDeliveryTypes, 2, 1);
            this.myTableLayoutPanel3.Controls.Add(this.label46, 0, 2);
            this.myTableLayoutPanel3.Controls.Add(this.txtDeliveryTel, 3, 2);
            this.myTableLayoutPanel3.Controls.Add(this.txtDeliveryName, 1, 2);
            this.myTableLayoutPanel3.Controls.Add(this.label47, 2, 2);
            this.myTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel3.Name = "myTableLayoutPanel3";
        }
    }
}
