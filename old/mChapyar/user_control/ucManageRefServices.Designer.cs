namespace mChapyar.user_control
{
    partial class ucManageRefServices
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPriceCalcTypeInServices = new System.Windows.Forms.Label();
            this.btnAddServiceToItem = new Telerik.WinControls.UI.RadButton();
            this.lblVahedInItemServices = new System.Windows.Forms.Label();
            this.ucDGVrefServices1 = new ucDGVrefServices();
            this.btnMultiplyQtyKala = new Telerik.WinControls.UI.RadButton();
            this.ucSelectPartner1 = new ucSelectPartner();
            this.ucSelectKala1 = new ucSelectKala();
            this.label45 = new System.Windows.Forms.Label();
            this.txtDescriptionInServices = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtVahedPricePercentInService = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtVahedPriceQtyInService = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.lblQtyInKalaInServices = new System.Windows.Forms.Label();
            this.lblPricePercentInService = new System.Windows.Forms.Label();
            this.txtQtyInServices = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblPriceQtyInService = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.txtOverallPriceInServices = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblFormulaInServices = new System.Windows.Forms.Label();
            this.gpxRelateServices = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddServiceToItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMultiplyQtyKala)).BeginInit();
            this.gpxRelateServices.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblPriceCalcTypeInServices, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnAddServiceToItem, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblVahedInItemServices, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDGVrefServices1, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnMultiplyQtyKala, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucSelectPartner1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucSelectKala1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label45, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDescriptionInServices, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtVahedPricePercentInService, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label18, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtVahedPriceQtyInService, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label44, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblQtyInKalaInServices, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPricePercentInService, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtQtyInServices, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPriceQtyInService, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label54, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtOverallPriceInServices, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblFormulaInServices, 2, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(733, 319);
            this.tableLayoutPanel1.TabIndex = 35;
            // 
            // lblPriceCalcTypeInServices
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblPriceCalcTypeInServices, 5);
            this.lblPriceCalcTypeInServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceCalcTypeInServices.ForeColor = System.Drawing.Color.Red;
            this.lblPriceCalcTypeInServices.Location = new System.Drawing.Point(3, 108);
            this.lblPriceCalcTypeInServices.Name = "lblPriceCalcTypeInServices";
            this.lblPriceCalcTypeInServices.Size = new System.Drawing.Size(257, 20);
            this.lblPriceCalcTypeInServices.TabIndex = 19;
            this.lblPriceCalcTypeInServices.Text = "[نحوه محاسبه قیمت]";
            this.lblPriceCalcTypeInServices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPriceCalcTypeInServices.Visible = false;
            // 
            // btnAddServiceToItem
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnAddServiceToItem, 2);
            this.btnAddServiceToItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddServiceToItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddServiceToItem.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddServiceToItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddServiceToItem.Location = new System.Drawing.Point(16, 151);
            this.btnAddServiceToItem.Name = "btnAddServiceToItem";
            this.btnAddServiceToItem.Size = new System.Drawing.Size(74, 21);
            this.btnAddServiceToItem.TabIndex = 23;
            this.btnAddServiceToItem.Text = "افزودن";
            this.btnAddServiceToItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // lblVahedInItemServices
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblVahedInItemServices, 2);
            this.lblVahedInItemServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVahedInItemServices.ForeColor = System.Drawing.Color.Red;
            this.lblVahedInItemServices.Location = new System.Drawing.Point(3, 27);
            this.lblVahedInItemServices.Name = "lblVahedInItemServices";
            this.lblVahedInItemServices.Size = new System.Drawing.Size(47, 27);
            this.lblVahedInItemServices.TabIndex = 31;
            this.lblVahedInItemServices.Text = "واحد";
            this.lblVahedInItemServices.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblVahedInItemServices.Visible = false;
            // 
            // ucDGVrefServices1
            // 
            this.ucDGVrefServices1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.ucDGVrefServices1, 7);
            this.ucDGVrefServices1.Location = new System.Drawing.Point(3, 178);
            this.ucDGVrefServices1.Name = "ucDGVrefServices1";
            this.ucDGVrefServices1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDGVrefServices1.Size = new System.Drawing.Size(727, 138);
            this.ucDGVrefServices1.TabIndex = 32;
            // 
            // btnMultiplyQtyKala
            // 
            this.btnMultiplyQtyKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMultiplyQtyKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMultiplyQtyKala.Image = global::mChapyar.Properties.Resources.multiPly1;
            this.btnMultiplyQtyKala.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMultiplyQtyKala.Location = new System.Drawing.Point(56, 30);
            this.btnMultiplyQtyKala.Name = "btnMultiplyQtyKala";
            this.btnMultiplyQtyKala.Size = new System.Drawing.Size(34, 21);
            this.btnMultiplyQtyKala.TabIndex = 14;
            this.btnMultiplyQtyKala.Text = "...";
            this.btnMultiplyQtyKala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // ucSelectPartner1
            // 
            this.ucSelectPartner1.CaptionWidth = 100;
            this.tableLayoutPanel1.SetColumnSpan(this.ucSelectPartner1, 2);
            this.ucSelectPartner1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectPartner1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucSelectPartner1.Location = new System.Drawing.Point(266, 57);
            this.ucSelectPartner1.Name = "ucSelectPartner1";
            this.ucSelectPartner1.OverallBuyPrice = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucSelectPartner1.PartnerCaption = "واسط";
            this.ucSelectPartner1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucSelectPartner1, 2);
            this.ucSelectPartner1.Size = new System.Drawing.Size(464, 48);
            this.ucSelectPartner1.TabIndex = 34;
            this.ucSelectPartner1.VahedBuyPrice = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ucSelectKala1
            // 
            this.ucSelectKala1.CaptionWidth = 100;
            this.ucSelectKala1.CMX_StuffType_ListType = ItemListType.StuffType_KalaPaper;
            this.tableLayoutPanel1.SetColumnSpan(this.ucSelectKala1, 2);
            this.ucSelectKala1.DefaultStuffType = mChapyar.database_classes.StuffTypeEnum.Kala;
            this.ucSelectKala1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectKala1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucSelectKala1.Location = new System.Drawing.Point(266, 3);
            this.ucSelectKala1.Name = "ucSelectKala1";
            this.ucSelectKala1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucSelectKala1, 2);
            this.ucSelectKala1.SelectedGroupID = -1;
            this.ucSelectKala1.SelectedRasteID = -1;
            this.ucSelectKala1.SelectedStuffID = -1;
            this.ucSelectKala1.SelectedStuffType = mChapyar.database_classes.StuffTypeEnum.Initiator;
            this.ucSelectKala1.ShowAll = false;
            this.ucSelectKala1.ShowSearchGroupButton = false;
            this.ucSelectKala1.ShowSearchKalaButton = false;
            this.ucSelectKala1.ShowSearchRasteButton = false;
            this.ucSelectKala1.ShowStuffType = false;
            this.ucSelectKala1.Size = new System.Drawing.Size(464, 48);
            this.ucSelectKala1.TabIndex = 33;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label45.Location = new System.Drawing.Point(636, 108);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(94, 20);
            this.label45.TabIndex = 11;
            this.label45.Text = "توضیحات:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescriptionInServices
            // 
            this.txtDescriptionInServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescriptionInServices.ALLOW_NEGATIVE = true;
            this.txtDescriptionInServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescriptionInServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescriptionInServices.Location = new System.Drawing.Point(266, 111);
            this.txtDescriptionInServices.MaxScaleDigits = 4;
            this.txtDescriptionInServices.MONEY = false;
            this.txtDescriptionInServices.Multiline = true;
            this.txtDescriptionInServices.Name = "txtDescriptionInServices";
            this.txtDescriptionInServices.NUMERIC = false;
            this.txtDescriptionInServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescriptionInServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel1.SetRowSpan(this.txtDescriptionInServices, 3);
            this.txtDescriptionInServices.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriptionInServices.SELECT_ALL_ON_FOCUS = true;
            this.txtDescriptionInServices.Size = new System.Drawing.Size(364, 61);
            this.txtDescriptionInServices.TabIndex = 9;
            // 
            // txtVahedPricePercentInService
            // 
            this.txtVahedPricePercentInService.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPricePercentInService.ALLOW_NEGATIVE = true;
            this.txtVahedPricePercentInService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPricePercentInService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPricePercentInService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVahedPricePercentInService.Location = new System.Drawing.Point(96, 84);
            this.txtVahedPricePercentInService.MaxScaleDigits = 4;
            this.txtVahedPricePercentInService.MONEY = false;
            this.txtVahedPricePercentInService.Name = "txtVahedPricePercentInService";
            this.txtVahedPricePercentInService.NUMERIC = true;
            this.txtVahedPricePercentInService.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPricePercentInService.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPricePercentInService.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPricePercentInService.Size = new System.Drawing.Size(84, 21);
            this.txtVahedPricePercentInService.TabIndex = 18;
            this.txtVahedPricePercentInService.Tag = "";
            this.txtVahedPricePercentInService.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(186, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 27);
            this.label18.TabIndex = 10;
            this.label18.Text = "تعداد کالا:";
            // 
            // txtVahedPriceQtyInService
            // 
            this.txtVahedPriceQtyInService.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPriceQtyInService.ALLOW_NEGATIVE = true;
            this.txtVahedPriceQtyInService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceQtyInService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPriceQtyInService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVahedPriceQtyInService.Location = new System.Drawing.Point(96, 57);
            this.txtVahedPriceQtyInService.MaxScaleDigits = 4;
            this.txtVahedPriceQtyInService.MONEY = true;
            this.txtVahedPriceQtyInService.Name = "txtVahedPriceQtyInService";
            this.txtVahedPriceQtyInService.NUMERIC = true;
            this.txtVahedPriceQtyInService.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPriceQtyInService.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceQtyInService.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPriceQtyInService.Size = new System.Drawing.Size(84, 21);
            this.txtVahedPriceQtyInService.TabIndex = 16;
            this.txtVahedPriceQtyInService.Tag = "";
            this.txtVahedPriceQtyInService.Text = "0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label44.Location = new System.Drawing.Point(186, 27);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(74, 27);
            this.label44.TabIndex = 12;
            this.label44.Text = "تعداد:";
            // 
            // lblQtyInKalaInServices
            // 
            this.lblQtyInKalaInServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblQtyInKalaInServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQtyInKalaInServices.ForeColor = System.Drawing.Color.Red;
            this.lblQtyInKalaInServices.Location = new System.Drawing.Point(96, 0);
            this.lblQtyInKalaInServices.Name = "lblQtyInKalaInServices";
            this.lblQtyInKalaInServices.Size = new System.Drawing.Size(84, 27);
            this.lblQtyInKalaInServices.TabIndex = 11;
            this.lblQtyInKalaInServices.Text = "1";
            this.lblQtyInKalaInServices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPricePercentInService
            // 
            this.lblPricePercentInService.AutoSize = true;
            this.lblPricePercentInService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPricePercentInService.Location = new System.Drawing.Point(186, 81);
            this.lblPricePercentInService.Name = "lblPricePercentInService";
            this.lblPricePercentInService.Size = new System.Drawing.Size(74, 27);
            this.lblPricePercentInService.TabIndex = 17;
            this.lblPricePercentInService.Text = "درصد:";
            // 
            // txtQtyInServices
            // 
            this.txtQtyInServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyInServices.ALLOW_NEGATIVE = true;
            this.txtQtyInServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyInServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQtyInServices.Location = new System.Drawing.Point(96, 30);
            this.txtQtyInServices.MaxScaleDigits = 4;
            this.txtQtyInServices.MONEY = false;
            this.txtQtyInServices.Name = "txtQtyInServices";
            this.txtQtyInServices.NUMERIC = true;
            this.txtQtyInServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyInServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInServices.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyInServices.Size = new System.Drawing.Size(84, 21);
            this.txtQtyInServices.TabIndex = 13;
            this.txtQtyInServices.Text = "1";
            // 
            // lblPriceQtyInService
            // 
            this.lblPriceQtyInService.AutoSize = true;
            this.lblPriceQtyInService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceQtyInService.Location = new System.Drawing.Point(186, 54);
            this.lblPriceQtyInService.Name = "lblPriceQtyInService";
            this.lblPriceQtyInService.Size = new System.Drawing.Size(74, 27);
            this.lblPriceQtyInService.TabIndex = 15;
            this.lblPriceQtyInService.Text = "قیمت واحد:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label54.Location = new System.Drawing.Point(186, 148);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(74, 27);
            this.label54.TabIndex = 21;
            this.label54.Text = "قیمت کل:";
            // 
            // txtOverallPriceInServices
            // 
            this.txtOverallPriceInServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPriceInServices.ALLOW_NEGATIVE = true;
            this.txtOverallPriceInServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPriceInServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOverallPriceInServices.Location = new System.Drawing.Point(96, 151);
            this.txtOverallPriceInServices.MaxScaleDigits = 4;
            this.txtOverallPriceInServices.MONEY = true;
            this.txtOverallPriceInServices.Name = "txtOverallPriceInServices";
            this.txtOverallPriceInServices.NUMERIC = true;
            this.txtOverallPriceInServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPriceInServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInServices.ReadOnly = true;
            this.txtOverallPriceInServices.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPriceInServices.Size = new System.Drawing.Size(84, 21);
            this.txtOverallPriceInServices.TabIndex = 22;
            this.txtOverallPriceInServices.Text = "0";
            // 
            // lblFormulaInServices
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblFormulaInServices, 5);
            this.lblFormulaInServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFormulaInServices.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblFormulaInServices.ForeColor = System.Drawing.Color.Red;
            this.lblFormulaInServices.Location = new System.Drawing.Point(3, 128);
            this.lblFormulaInServices.Name = "lblFormulaInServices";
            this.lblFormulaInServices.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFormulaInServices.Size = new System.Drawing.Size(257, 20);
            this.lblFormulaInServices.TabIndex = 20;
            this.lblFormulaInServices.Text = "[فرمول]";
            this.lblFormulaInServices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFormulaInServices.Visible = false;
            // 
            // gpxRelateServices
            // 
            this.gpxRelateServices.Controls.Add(this.tableLayoutPanel1);
            this.gpxRelateServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxRelateServices.Location = new System.Drawing.Point(0, 0);
            this.gpxRelateServices.Name = "gpxRelateServices";
            this.gpxRelateServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxRelateServices.Size = new System.Drawing.Size(739, 339);
            this.gpxRelateServices.TabIndex = 1;
            this.gpxRelateServices.TabStop = false;
            // 
            // ucManageRefServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpxRelateServices);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucManageRefServices";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(739, 339);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddServiceToItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMultiplyQtyKala)).EndInit();
            this.gpxRelateServices.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPriceCalcTypeInServices;
        private Telerik.WinControls.UI.RadButton btnAddServiceToItem;
        private System.Windows.Forms.Label lblVahedInItemServices;
        private ucDGVrefServices ucDGVrefServices1;
        private Telerik.WinControls.UI.RadButton btnMultiplyQtyKala;
        private ucSelectPartner ucSelectPartner1;
        private ucSelectKala ucSelectKala1;
        private System.Windows.Forms.Label label45;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInServices;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPricePercentInService;
        private System.Windows.Forms.Label label18;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPriceQtyInService;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblQtyInKalaInServices;
        private System.Windows.Forms.Label lblPricePercentInService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyInServices;
        private System.Windows.Forms.Label lblPriceQtyInService;
        private System.Windows.Forms.Label label54;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPriceInServices;
        private System.Windows.Forms.Label lblFormulaInServices;
        private System.Windows.Forms.GroupBox gpxRelateServices;
    }
}
