#pragma warning disable 1591

namespace mChapyar
{
    partial class frmOrder
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn102 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn152 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn153 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn62 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn63 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn64 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn6 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn65 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn154 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn155 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn156 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn157 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn66 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn67 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn68 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn103 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn104 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn158 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn159 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn7 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn8 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn69 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn160 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn161 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn105 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.pageRelateFiles.Text = "فایل های مرتبط";
            this.gpxRelateFiles.Controls.Add(this.dgvOrderItemFiles);
            this.gpxRelateFiles.Controls.Add(this.chxIsChapOne);
            this.gpxRelateFiles.Controls.Add(this.chxIsSendFromEmail);
            this.gpxRelateFiles.Controls.Add(this.btnPrevPhaseRelatedFiles);
            this.gpxRelateFiles.Controls.Add(this.btnNextPhase_RelateFiles);
            this.gpxRelateFiles.Controls.Add(this.btnAddRelateFile);
            this.gpxRelateFiles.Controls.Add(this.btnOpenFile);
            this.gpxRelateFiles.Controls.Add(this.txtFileDescription);
            this.gpxRelateFiles.Controls.Add(this.label78);
            this.gpxRelateFiles.Controls.Add(this.txtFilePath);
            this.gpxRelateFiles.Controls.Add(this.label39);
            // 
            // gpxRelateFiles
            // 
            this.gpxRelateFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxRelateFiles.Location = new System.Drawing.Point(0, 0);
            this.gpxRelateFiles.Name = "gpxRelateFiles";
            this.gpxRelateFiles.Size = new System.Drawing.Size(735, 309);
            this.gpxRelateFiles.TabIndex = 0;
            this.gpxRelateFiles.TabStop = false;
            this.gpxRelateFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.gpxRelateFiles_DragDrop);
            this.gpxRelateFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.gpxRelateFiles_DragEnter);
            this.gpxRelateFiles.DragLeave += new System.EventHandler(this.gpxRelateFiles_DragLeave);
            // 
            // dgvOrderItemFiles
            // 
            this.dgvOrderItemFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrderItemFiles.AutoSizeRows = true;
            this.dgvOrderItemFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(247)))));
            this.dgvOrderItemFiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvOrderItemFiles.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrderItemFiles.ForeColor = System.Drawing.Color.Black;
            this.dgvOrderItemFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrderItemFiles.Location = new System.Drawing.Point(6, 95);
            this.dgvOrderItemFiles.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrderItemFiles.MasterTemplate.AllowDeleteRow = false;
            gridViewCheckBoxColumn102.EnableExpressionEditor = false;
            gridViewCheckBoxColumn102.FieldName = "CHOOSED";
            gridViewCheckBoxColumn102.HeaderText = "CHOOSED";
            gridViewCheckBoxColumn102.IsAutoGenerated = true;
            gridViewCheckBoxColumn102.IsVisible = false;
            gridViewCheckBoxColumn102.MinWidth = 20;
            gridViewCheckBoxColumn102.Name = "CHOOSED";
            gridViewCheckBoxColumn102.ReadOnly = true;
            gridViewCheckBoxColumn102.VisibleInColumnChooser = false;
            gridViewDecimalColumn152.DataType = typeof(int);
            gridViewDecimalColumn152.EnableExpressionEditor = false;
            gridViewDecimalColumn152.FieldName = "ID";
            gridViewDecimalColumn152.HeaderText = "#";
            gridViewDecimalColumn152.IsAutoGenerated = true;
            gridViewDecimalColumn152.IsVisible = false;
            gridViewDecimalColumn152.Name = "ID";
            gridViewDecimalColumn152.ReadOnly = true;
            gridViewDecimalColumn152.VisibleInColumnChooser = false;
            gridViewDecimalColumn153.DataType = typeof(int);
            gridViewDecimalColumn153.EnableExpressionEditor = false;
            gridViewDecimalColumn153.FieldName = "ORDER_ITEM_ID";
            gridViewDecimalColumn153.HeaderText = "ORDER_ITEM_ID";
            gridViewDecimalColumn153.IsAutoGenerated = true;
            gridViewDecimalColumn153.IsVisible = false;
            gridViewDecimalColumn153.Name = "ORDER_ITEM_ID";
            gridViewDecimalColumn153.ReadOnly = true;
            gridViewDecimalColumn153.VisibleInColumnChooser = false;
            gridViewTextBoxColumn62.DataType = typeof(mChapyar.database_classes.orderItemsClass);
            gridViewTextBoxColumn62.EnableExpressionEditor = false;
            gridViewTextBoxColumn62.FieldName = "ORDER_ITEM";
            gridViewTextBoxColumn62.HeaderText = "ORDER_ITEM";
            gridViewTextBoxColumn62.IsAutoGenerated = true;
            gridViewTextBoxColumn62.IsVisible = false;
            gridViewTextBoxColumn62.Name = "ORDER_ITEM";
            gridViewTextBoxColumn62.ReadOnly = true;
            gridViewTextBoxColumn62.VisibleInColumnChooser = false;
            gridViewTextBoxColumn63.EnableExpressionEditor = false;
            gridViewTextBoxColumn63.FieldName = "ORDER_ITEM_CAPTION";
            gridViewTextBoxColumn63.HeaderText = "ORDER_ITEM_CAPTION";
            gridViewTextBoxColumn63.IsAutoGenerated = true;
            gridViewTextBoxColumn63.IsVisible = false;
            gridViewTextBoxColumn63.Name = "ORDER_ITEM_CAPTION";
            gridViewTextBoxColumn63.ReadOnly = true;
            gridViewTextBoxColumn63.VisibleInColumnChooser = false;
            gridViewTextBoxColumn64.EnableExpressionEditor = false;
            gridViewTextBoxColumn64.FieldName = "ORDER_CAPTION";
            gridViewTextBoxColumn64.HeaderText = "ORDER_CAPTION";
            gridViewTextBoxColumn64.IsAutoGenerated = true;
            gridViewTextBoxColumn64.IsVisible = false;
            gridViewTextBoxColumn64.Name = "ORDER_CAPTION";
            gridViewTextBoxColumn64.ReadOnly = true;
            gridViewTextBoxColumn64.VisibleInColumnChooser = false;
            gridViewImageColumn6.EnableExpressionEditor = false;
            gridViewImageColumn6.FieldName = "THUMBNAIL_100";
            gridViewImageColumn6.HeaderText = "تصویر بندانگشتی حداکثر ۱۰۰ پیکسل";
            gridViewImageColumn6.IsAutoGenerated = true;
            gridViewImageColumn6.Name = "THUMBNAIL_100";
            gridViewImageColumn6.Width = 158;
            gridViewTextBoxColumn65.EnableExpressionEditor = false;
            gridViewTextBoxColumn65.FieldName = "IMAGE_MODE";
            gridViewTextBoxColumn65.HeaderText = "مد رنگ";
            gridViewTextBoxColumn65.IsAutoGenerated = true;
            gridViewTextBoxColumn65.Name = "IMAGE_MODE";
            gridViewDecimalColumn154.EnableExpressionEditor = false;
            gridViewDecimalColumn154.FieldName = "IMAGE_WIDTH";
            gridViewDecimalColumn154.HeaderText = "عرض (پیکسل)";
            gridViewDecimalColumn154.IsAutoGenerated = true;
            gridViewDecimalColumn154.IsVisible = false;
            gridViewDecimalColumn154.Name = "IMAGE_WIDTH";
            gridViewDecimalColumn154.Width = 90;
            gridViewDecimalColumn155.EnableExpressionEditor = false;
            gridViewDecimalColumn155.FieldName = "IMAGE_HEIGHT";
            gridViewDecimalColumn155.HeaderText = "ارتفاع (پیکسل)";
            gridViewDecimalColumn155.IsAutoGenerated = true;
            gridViewDecimalColumn155.IsVisible = false;
            gridViewDecimalColumn155.Name = "IMAGE_HEIGHT";
            gridViewDecimalColumn155.Width = 84;
            gridViewDecimalColumn156.EnableExpressionEditor = false;
            gridViewDecimalColumn156.FieldName = "WIDTH_CM";
            gridViewDecimalColumn156.FormatString = "{0:#.##}";
            gridViewDecimalColumn156.HeaderText = "عرض (س م)";
            gridViewDecimalColumn156.IsAutoGenerated = true;
            gridViewDecimalColumn156.Name = "WIDTH_CM";
            gridViewDecimalColumn156.ReadOnly = true;
            gridViewDecimalColumn156.Width = 73;
            gridViewDecimalColumn157.EnableExpressionEditor = false;
            gridViewDecimalColumn157.FieldName = "HEIGHT_CM";
            gridViewDecimalColumn157.FormatString = "{0:#.##}";
            gridViewDecimalColumn157.HeaderText = "ارتفاع (س م)";
            gridViewDecimalColumn157.IsAutoGenerated = true;
            gridViewDecimalColumn157.Name = "HEIGHT_CM";
            gridViewDecimalColumn157.ReadOnly = true;
            gridViewDecimalColumn157.Width = 75;
            gridViewTextBoxColumn66.EnableExpressionEditor = false;
            gridViewTextBoxColumn66.FieldName = "FILE_PATH";
            gridViewTextBoxColumn66.HeaderText = "مسیر فایل";
            gridViewTextBoxColumn66.IsAutoGenerated = true;
            gridViewTextBoxColumn66.Name = "FILE_PATH";
            gridViewTextBoxColumn66.ReadOnly = true;
            gridViewTextBoxColumn66.Width = 129;
            gridViewTextBoxColumn67.EnableExpressionEditor = false;
            gridViewTextBoxColumn67.FieldName = "FILE_FORMAT";
            gridViewTextBoxColumn67.HeaderText = "فرمت";
            gridViewTextBoxColumn67.IsAutoGenerated = true;
            gridViewTextBoxColumn67.Name = "FILE_FORMAT";
            gridViewTextBoxColumn67.ReadOnly = true;
            gridViewTextBoxColumn68.EnableExpressionEditor = false;
            gridViewTextBoxColumn68.FieldName = "FILE_NAME";
            gridViewTextBoxColumn68.HeaderText = "نام فایل";
            gridViewTextBoxColumn68.IsAutoGenerated = true;
            gridViewTextBoxColumn68.Name = "FILE_NAME";
            gridViewTextBoxColumn68.ReadOnly = true;
            gridViewCheckBoxColumn103.EnableExpressionEditor = false;
            gridViewCheckBoxColumn103.FieldName = "IS_CHAP_ONE";
            gridViewCheckBoxColumn103.HeaderText = "مرتبط با چاپ؟";
            gridViewCheckBoxColumn103.IsAutoGenerated = true;
            gridViewCheckBoxColumn103.MinWidth = 20;
            gridViewCheckBoxColumn103.Name = "IS_CHAP_ONE";
            gridViewCheckBoxColumn103.Width = 78;
            gridViewCheckBoxColumn104.EnableExpressionEditor = false;
            gridViewCheckBoxColumn104.FieldName = "IS_SEND_FROM_EMAIL";
            gridViewCheckBoxColumn104.HeaderText = "ایمیل شده؟";
            gridViewCheckBoxColumn104.IsAutoGenerated = true;
            gridViewCheckBoxColumn104.MinWidth = 20;
            gridViewCheckBoxColumn104.Name = "IS_SEND_FROM_EMAIL";
            gridViewCheckBoxColumn104.Width = 74;
            gridViewDecimalColumn158.EnableExpressionEditor = false;
            gridViewDecimalColumn158.FieldName = "IMAGE_HORIZONTAL_RESOLUTION";
            gridViewDecimalColumn158.HeaderText = "رزولوشن (افقی)";
            gridViewDecimalColumn158.IsAutoGenerated = true;
            gridViewDecimalColumn158.Name = "IMAGE_HORIZONTAL_RESOLUTION";
            gridViewDecimalColumn158.ReadOnly = true;
            gridViewDecimalColumn158.Width = 97;
            gridViewDecimalColumn159.EnableExpressionEditor = false;
            gridViewDecimalColumn159.FieldName = "IMAGE_VERTICAL_RESOLUTION";
            gridViewDecimalColumn159.HeaderText = "رزولوشن (عمودی)";
            gridViewDecimalColumn159.IsAutoGenerated = true;
            gridViewDecimalColumn159.Name = "IMAGE_VERTICAL_RESOLUTION";
            gridViewDecimalColumn159.ReadOnly = true;
            gridViewDecimalColumn159.Width = 100;
            gridViewImageColumn7.EnableExpressionEditor = false;
            gridViewImageColumn7.FieldName = "THUMBNAIL";
            gridViewImageColumn7.HeaderText = "تصویر بندانگشتی معمولی";
            gridViewImageColumn7.IsAutoGenerated = true;
            gridViewImageColumn7.IsVisible = false;
            gridViewImageColumn7.Name = "THUMBNAIL";
            gridViewImageColumn8.EnableExpressionEditor = false;
            gridViewImageColumn8.FieldName = "THUMBNAIL_50";
            gridViewImageColumn8.HeaderText = "تصویر بندانگشتی حداکثر ۵۰ پیکسل";
            gridViewImageColumn8.IsAutoGenerated = true;
            gridViewImageColumn8.IsVisible = false;
            gridViewImageColumn8.Name = "THUMBNAIL_50";
            gridViewTextBoxColumn69.EnableExpressionEditor = false;
            gridViewTextBoxColumn69.FieldName = "ALL_SPECIFICATION";
            gridViewTextBoxColumn69.HeaderText = "تمام خصوصیات";
            gridViewTextBoxColumn69.IsAutoGenerated = true;
            gridViewTextBoxColumn69.IsVisible = false;
            gridViewTextBoxColumn69.Name = "ALL_SPECIFICATION";
            gridViewTextBoxColumn69.ReadOnly = true;
            gridViewTextBoxColumn69.VisibleInColumnChooser = false;
            gridViewDecimalColumn160.DataType = typeof(int);
            gridViewDecimalColumn160.EnableExpressionEditor = false;
            gridViewDecimalColumn160.FieldName = "xLocation";
            gridViewDecimalColumn160.HeaderText = "x";
            gridViewDecimalColumn160.IsAutoGenerated = true;
            gridViewDecimalColumn160.IsVisible = false;
            gridViewDecimalColumn160.Name = "xLocation";
            gridViewDecimalColumn160.ReadOnly = true;
            gridViewDecimalColumn160.VisibleInColumnChooser = false;
            gridViewDecimalColumn161.DataType = typeof(int);
            gridViewDecimalColumn161.EnableExpressionEditor = false;
            gridViewDecimalColumn161.FieldName = "yLocation";
            gridViewDecimalColumn161.HeaderText = "y";
            gridViewDecimalColumn161.IsAutoGenerated = true;
            gridViewDecimalColumn161.IsVisible = false;
            gridViewDecimalColumn161.Name = "yLocation";
            gridViewDecimalColumn161.ReadOnly = true;
            gridViewDecimalColumn161.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn105.EnableExpressionEditor = false;
            gridViewCheckBoxColumn105.FieldName = "IS_ONLINE";
            gridViewCheckBoxColumn105.HeaderText = "آنلاین؟";
            gridViewCheckBoxColumn105.IsAutoGenerated = true;
            gridViewCheckBoxColumn105.IsVisible = false;
            gridViewCheckBoxColumn105.MinWidth = 20;
            gridViewCheckBoxColumn105.Name = "IS_ONLINE";
            gridViewCheckBoxColumn105.VisibleInColumnChooser = false;
            gridViewCommandColumn2.AllowResize = false;
            gridViewCommandColumn2.AllowSort = false;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "حذف";
            gridViewCommandColumn2.IsPinned = true;
            gridViewCommandColumn2.Name = "delete";
            gridViewCommandColumn2.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn2.VisibleInColumnChooser = false;
            gridViewCommandColumn2.Width = 41;
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewCheckBoxColumn102);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewDecimalColumn152);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewDecimalColumn153);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewTextBoxColumn62);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewTextBoxColumn63);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewTextBoxColumn64);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewImageColumn6);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewTextBoxColumn65);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewDecimalColumn154);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewDecimalColumn155);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewDecimalColumn156);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewDecimalColumn157);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewTextBoxColumn66);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewTextBoxColumn67);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewTextBoxColumn68);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewCheckBoxColumn103);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewCheckBoxColumn104);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewDecimalColumn158);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewDecimalColumn159);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewImageColumn7);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewImageColumn8);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewTextBoxColumn69);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewDecimalColumn160);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewDecimalColumn161);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewCheckBoxColumn105);
            this.dgvOrderItemFiles.MasterTemplate.Columns.Add(gridViewCommandColumn2);
            this.dgvOrderItemFiles.MasterTemplate.DataSource = this.orderItemFileBindingSource;
            this.dgvOrderItemFiles.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dgvOrderItemFiles.Name = "dgvOrderItemFiles";
            this.dgvOrderItemFiles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOrderItemFiles.ShowGroupPanel = false;
            this.dgvOrderItemFiles.Size = new System.Drawing.Size(723, 177);
            this.dgvOrderItemFiles.TabIndex = 1;
            this.dgvOrderItemFiles.Text = "radGridView1";
            this.dgvOrderItemFiles.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvOrderItemFiles_CellFormatting);
            this.dgvOrderItemFiles.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.dgvOrderItemFiles_UserDeletingRow);
            this.dgvOrderItemFiles.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvOrderItemFiles_CellClick);
            // 
            // orderItemFileBindingSource
            // 
            this.orderItemFileBindingSource.DataSource = typeof(mChapyar.database_classes.orderItemFilesClass);
            // 
            // chxIsChapOne
            // 
            this.chxIsChapOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsChapOne.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsChapOne.Location = new System.Drawing.Point(378, 72);
            this.chxIsChapOne.Name = "chxIsChapOne";
            this.chxIsChapOne.Size = new System.Drawing.Size(93, 17);
            this.chxIsChapOne.TabIndex = 3;
            this.chxIsChapOne.Text = "فایل اصلی چاپ";
            // 
            // chxIsSendFromEmail
            // 
            this.chxIsSendFromEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsSendFromEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsSendFromEmail.Location = new System.Drawing.Point(477, 72);
            this.chxIsSendFromEmail.Name = "chxIsSendFromEmail";
            this.chxIsSendFromEmail.Size = new System.Drawing.Size(184, 17);
            this.chxIsSendFromEmail.TabIndex = 2;
            this.chxIsSendFromEmail.Text = "از طریق ایمیل فرستاده شده است.";
            // 
            // btnPrevPhaseRelatedFiles
            // 
            this.btnPrevPhaseRelatedFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevPhaseRelatedFiles.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrevPhaseRelatedFiles.Image = global::mChapyar.Properties.Resources.next1;
            this.btnPrevPhaseRelatedFiles.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrevPhaseRelatedFiles.Location = new System.Drawing.Point(658, 278);
            this.btnPrevPhaseRelatedFiles.Name = "btnPrevPhaseRelatedFiles";
            this.btnPrevPhaseRelatedFiles.Size = new System.Drawing.Size(71, 25);
            this.btnPrevPhaseRelatedFiles.TabIndex = 27;
            this.btnPrevPhaseRelatedFiles.Text = "مرحله قبل";
            this.btnPrevPhaseRelatedFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrevPhaseRelatedFiles, "مرحله قبل: انتخاب آیتم\r\npage down");
            this.btnPrevPhaseRelatedFiles.Click += new System.EventHandler(this.btnPrevPhaseRelatedFiles_Click);
            // 
            // btnNextPhase_RelateFiles
            // 
            this.btnNextPhase_RelateFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_RelateFiles.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_RelateFiles.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnNextPhase_RelateFiles.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_RelateFiles.Location = new System.Drawing.Point(579, 278);
            this.btnNextPhase_RelateFiles.Name = "btnNextPhase_RelateFiles";
            this.btnNextPhase_RelateFiles.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhase_RelateFiles.TabIndex = 5;
            this.btnNextPhase_RelateFiles.Text = "مرحله بعد";
            this.btnNextPhase_RelateFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhase_RelateFiles, "مرحله بعد: اندازه و دیگر مشخصات\r\npage up");
            this.btnNextPhase_RelateFiles.Click += new System.EventHandler(this.btnNextPhase_RelateFiles_Click);
            // 
            // btnAddRelateFile
            // 
            this.btnAddRelateFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddRelateFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddRelateFile.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddRelateFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddRelateFile.Location = new System.Drawing.Point(62, 17);
            this.btnAddRelateFile.Name = "btnAddRelateFile";
            this.btnAddRelateFile.Size = new System.Drawing.Size(29, 25);
            this.btnAddRelateFile.TabIndex = 1;
            this.btnAddRelateFile.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddRelateFile.Click += new System.EventHandler(this.btnAddRelateFile_Click);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOpenFile.Image = global::mChapyar.Properties.Resources.open7;
            this.btnOpenFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpenFile.Location = new System.Drawing.Point(94, 17);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(29, 25);
            this.btnOpenFile.TabIndex = 1;
            this.btnOpenFile.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // txtFileDescription
            // 
            this.txtFileDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFileDescription.ALLOW_NEGATIVE = true;
            this.txtFileDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFileDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFileDescription.Location = new System.Drawing.Point(129, 46);
            this.txtFileDescription.MaxScaleDigits = 4;
            this.txtFileDescription.MONEY = false;
            this.txtFileDescription.Name = "txtFileDescription";
            this.txtFileDescription.NUMERIC = false;
            this.txtFileDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFileDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFileDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFileDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtFileDescription.Size = new System.Drawing.Size(532, 20);
            this.txtFileDescription.TabIndex = 0;
            // 
            // label78
            // 
            this.label78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(667, 48);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(40, 13);
            this.label78.TabIndex = 26;
            this.label78.Text = "توضیح:";
            // 
            // txtFilePath
            // 
            this.txtFilePath.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFilePath.ALLOW_NEGATIVE = true;
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilePath.Location = new System.Drawing.Point(129, 20);
            this.txtFilePath.MaxScaleDigits = 4;
            this.txtFilePath.MONEY = false;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.NUMERIC = false;
            this.txtFilePath.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFilePath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFilePath.SELECT_ALL_ON_FOCUS = true;
            this.txtFilePath.Size = new System.Drawing.Size(532, 20);
            this.txtFilePath.TabIndex = 0;
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(667, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(57, 13);
            this.label39.TabIndex = 26;
            this.label39.Text = "مسیرفایل:";
            // 
            // pageSizeAndOtherSpecific
            // 
            this.pageSizeAndOtherSpecific.Controls.Add(this.groupBox1);
            this.pageSizeAndOtherSpecific.Controls.Add(this.gpxSizeAndSpecific);
            this.pageSizeAndOtherSpecific.ItemSize = new System.Drawing.SizeF(122F, 27F);
            this.pageSizeAndOtherSpecific.Location = new System.Drawing.Point(10, 36);
            this.pageSizeAndOtherSpecific.Name = "pageSizeAndOtherSpecific";
            this.pageSizeAndOtherSpecific.Size = new System.Drawing.Size(735, 309);
            this.pageSizeAndOtherSpecific.Text = "اندازه و دیگر مشخصات";
            // 
            // groupBox1
            // 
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
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(326, 309);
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
            this.txtItemDiscountPercent.Location = new System.Drawing.Point(145, 196);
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
            this.toolTip1.SetToolTip(this.txtItemDiscountPercent, "درصد تخفیف را در این مکان وارد کنید - این درصد تخفیف برای همین آیتم در نظر گرفته می\u200Cشود.");
            this.txtItemDiscountPercent.TextChanged += new System.EventHandler(this.txtItemDiscountPercent_TextChanged);
            // 
            // txtItemDiscount
            // 
            this.txtItemDiscount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtItemDiscount.ALLOW_NEGATIVE = false;
            this.txtItemDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemDiscount.Location = new System.Drawing.Point(201, 196);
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
            this.label63.Location = new System.Drawing.Point(177, 198);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(18, 13);
            this.label63.TabIndex = 66;
            this.label63.Text = "%";
            // 
            // label64
            // 
            this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(259, 198);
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
            this.txtOverallPriceInOrderItem.Location = new System.Drawing.Point(145, 222);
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
            this.label55.Location = new System.Drawing.Point(260, 224);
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
            this.txtVahedPriceInOrderItem.Location = new System.Drawing.Point(145, 170);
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
            this.lblPriceCalcType.Location = new System.Drawing.Point(6, 89);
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
            this.lblFormulaInKala.Location = new System.Drawing.Point(6, 106);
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
            this.lblVahedPriceShow.Location = new System.Drawing.Point(260, 172);
            this.lblVahedPriceShow.Name = "lblVahedPriceShow";
            this.lblVahedPriceShow.Size = new System.Drawing.Size(61, 13);
            this.lblVahedPriceShow.TabIndex = 5;
            this.lblVahedPriceShow.Text = "قیمت واحد:";
            // 
            // chxRoundToOneMeter
            // 
            this.chxRoundToOneMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxRoundToOneMeter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxRoundToOneMeter.Location = new System.Drawing.Point(138, 69);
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
            this.chxHaveDesign.Location = new System.Drawing.Point(178, 46);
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
            this.chxRelateToJeld.Location = new System.Drawing.Point(176, 22);
            this.chxRelateToJeld.Name = "chxRelateToJeld";
            this.chxRelateToJeld.Size = new System.Drawing.Size(77, 17);
            this.chxRelateToJeld.TabIndex = 0;
            this.chxRelateToJeld.Text = "مرتبط با جلد";
            // 
            // gpxSizeAndSpecific
            // 
            this.gpxSizeAndSpecific.Controls.Add(this.btnPrevPhaseSize);
            this.gpxSizeAndSpecific.Controls.Add(this.panel1);
            this.gpxSizeAndSpecific.Controls.Add(this.cmxRelatedDesignerInOrderItem);
            this.gpxSizeAndSpecific.Controls.Add(this.cmxDefaultPaperSizes);
            this.gpxSizeAndSpecific.Controls.Add(this.btnSearchUserInItem);
            this.gpxSizeAndSpecific.Controls.Add(this.lblRelatedDesignInOrderItem);
            this.gpxSizeAndSpecific.Controls.Add(this.btnAddGhateKala);
            this.gpxSizeAndSpecific.Controls.Add(this.label12);
            this.gpxSizeAndSpecific.Controls.Add(this.lblYekRooDoRoo);
            this.gpxSizeAndSpecific.Controls.Add(this.lblGoosheha);
            this.gpxSizeAndSpecific.Controls.Add(this.cmxGoosheha);
            this.gpxSizeAndSpecific.Controls.Add(this.btnNextPhase_sizesAndOther);
            this.gpxSizeAndSpecific.Controls.Add(this.cmxGhateKala);
            this.gpxSizeAndSpecific.Controls.Add(this.label14);
            this.gpxSizeAndSpecific.Controls.Add(this.txtHeight);
            this.gpxSizeAndSpecific.Controls.Add(this.label40);
            this.gpxSizeAndSpecific.Controls.Add(this.label13);
            this.gpxSizeAndSpecific.Controls.Add(this.txtQtyInSanad);
            this.gpxSizeAndSpecific.Controls.Add(this.lblTiraj);
            this.gpxSizeAndSpecific.Controls.Add(this.txtQtyKala);
            this.gpxSizeAndSpecific.Controls.Add(this.txtTirajZink);
            this.gpxSizeAndSpecific.Controls.Add(this.txtMetrajMoraba);
            this.gpxSizeAndSpecific.Controls.Add(this.txtWidth);
            this.gpxSizeAndSpecific.Controls.Add(this.txtTiraj);
            this.gpxSizeAndSpecific.Controls.Add(this.lblTirajZink);
            this.gpxSizeAndSpecific.Controls.Add(this.lblGhateKala);
            this.gpxSizeAndSpecific.Controls.Add(this.label15);
            this.gpxSizeAndSpecific.Controls.Add(this.lblQtyInSanad);
            this.gpxSizeAndSpecific.Controls.Add(this.lblVahed);
            this.gpxSizeAndSpecific.Controls.Add(this.panel2);
            this.gpxSizeAndSpecific.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpxSizeAndSpecific.Location = new System.Drawing.Point(326, 0);
            this.gpxSizeAndSpecific.Name = "gpxSizeAndSpecific";
            this.gpxSizeAndSpecific.Size = new System.Drawing.Size(409, 309);
            this.gpxSizeAndSpecific.TabIndex = 0;
            this.gpxSizeAndSpecific.TabStop = false;
            // 
            // btnPrevPhaseSize
            // 
            this.btnPrevPhaseSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevPhaseSize.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrevPhaseSize.Image = global::mChapyar.Properties.Resources.next1;
            this.btnPrevPhaseSize.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrevPhaseSize.Location = new System.Drawing.Point(332, 278);
            this.btnPrevPhaseSize.Name = "btnPrevPhaseSize";
            this.btnPrevPhaseSize.Size = new System.Drawing.Size(71, 25);
            this.btnPrevPhaseSize.TabIndex = 68;
            this.btnPrevPhaseSize.Text = "مرحله قبل";
            this.btnPrevPhaseSize.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrevPhaseSize, "مرحله قبل: فایل\u200Cهای مرتبط\r\npage down");
            this.btnPrevPhaseSize.Click += new System.EventHandler(this.btnPrevPhaseSize_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.rdbDoRoo);
            this.panel1.Controls.Add(this.rdbYekRoo);
            this.panel1.Location = new System.Drawing.Point(125, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 21);
            this.panel1.TabIndex = 0;
            // 
            // rdbDoRoo
            // 
            this.rdbDoRoo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbDoRoo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbDoRoo.Location = new System.Drawing.Point(112, 2);
            this.rdbDoRoo.Name = "rdbDoRoo";
            this.rdbDoRoo.Size = new System.Drawing.Size(39, 17);
            this.rdbDoRoo.TabIndex = 0;
            this.rdbDoRoo.Text = "دورو";
            // 
            // rdbYekRoo
            // 
            this.rdbYekRoo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbYekRoo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbYekRoo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbYekRoo.Location = new System.Drawing.Point(157, 2);
            this.rdbYekRoo.Name = "rdbYekRoo";
            this.rdbYekRoo.Size = new System.Drawing.Size(39, 17);
            this.rdbYekRoo.TabIndex = 0;
            this.rdbYekRoo.Text = "یکرو";
            this.rdbYekRoo.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // cmxRelatedDesignerInOrderItem
            // 
            this.cmxRelatedDesignerInOrderItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRelatedDesignerInOrderItem.AutoCompleteDisplayMember = "name";
            this.cmxRelatedDesignerInOrderItem.AutoCompleteValueMember = "id";
            this.cmxRelatedDesignerInOrderItem.DataSource = this.usersBindingSource;
            this.cmxRelatedDesignerInOrderItem.DisplayMember = "name";
            this.cmxRelatedDesignerInOrderItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRelatedDesignerInOrderItem.Location = new System.Drawing.Point(91, 249);
            this.cmxRelatedDesignerInOrderItem.Name = "cmxRelatedDesignerInOrderItem";
            this.cmxRelatedDesignerInOrderItem.Size = new System.Drawing.Size(235, 19);
            this.cmxRelatedDesignerInOrderItem.TabIndex = 10;
            this.cmxRelatedDesignerInOrderItem.Text = "انتخاب کنید";
            this.cmxRelatedDesignerInOrderItem.ValueMember = "id";
            // 
            // usersBindingSource
            // 
            this.usersBindingSource.DataMember = "users";
            this.usersBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cmxDefaultPaperSizes
            // 
            this.cmxDefaultPaperSizes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultPaperSizes.AutoCompleteDisplayMember = "name";
            this.cmxDefaultPaperSizes.AutoCompleteValueMember = "id";
            this.cmxDefaultPaperSizes.DataSource = this.defaultPaperSizeBindingSource;
            this.cmxDefaultPaperSizes.DisplayMember = "name";
            this.cmxDefaultPaperSizes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultPaperSizes.Location = new System.Drawing.Point(56, 69);
            this.cmxDefaultPaperSizes.Name = "cmxDefaultPaperSizes";
            this.cmxDefaultPaperSizes.Size = new System.Drawing.Size(269, 19);
            this.cmxDefaultPaperSizes.TabIndex = 2;
            this.cmxDefaultPaperSizes.Text = "انتخاب کنید";
            this.cmxDefaultPaperSizes.ValueMember = "id";
            this.cmxDefaultPaperSizes.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxDefaultPaperSizes_SelectedIndexChanged);
            // 
            // defaultPaperSizeBindingSource
            // 
            this.defaultPaperSizeBindingSource.DataMember = "defaultPaperSize";
            this.defaultPaperSizeBindingSource.DataSource = this.chapYarDataSet;
            // 
            // btnSearchUserInItem
            // 
            this.btnSearchUserInItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchUserInItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchUserInItem.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchUserInItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchUserInItem.Location = new System.Drawing.Point(56, 249);
            this.btnSearchUserInItem.Name = "btnSearchUserInItem";
            this.btnSearchUserInItem.Size = new System.Drawing.Size(29, 19);
            this.btnSearchUserInItem.TabIndex = 12;
            this.btnSearchUserInItem.Text = "...";
            this.btnSearchUserInItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchUserInItem.Click += new System.EventHandler(this.btnSearchUserInItem_Click);
            // 
            // lblRelatedDesignInOrderItem
            // 
            this.lblRelatedDesignInOrderItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRelatedDesignInOrderItem.AutoSize = true;
            this.lblRelatedDesignInOrderItem.Location = new System.Drawing.Point(331, 252);
            this.lblRelatedDesignInOrderItem.Name = "lblRelatedDesignInOrderItem";
            this.lblRelatedDesignInOrderItem.Size = new System.Drawing.Size(62, 13);
            this.lblRelatedDesignInOrderItem.TabIndex = 67;
            this.lblRelatedDesignInOrderItem.Text = "طراح مرتبط:";
        }

        #endregion
    }
}

#pragma warning restore 1591
