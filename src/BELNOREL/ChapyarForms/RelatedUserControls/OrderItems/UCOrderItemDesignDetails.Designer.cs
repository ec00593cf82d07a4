namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems
{
    partial class UCOrderItemDesignDetails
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
            this.label38 = new System.Windows.Forms.Label();
            this.txtDesignTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnCopyFromTxtOrderItemCaption = new Telerik.WinControls.UI.RadButton();
            this.label31 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblRelateDesignerInRelatedDesign = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.ucSelectDefaultPaperSize = new BELNOREL.UserControls.UCSelectItem2();
            this.txtQty = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.ucSelectRelateDesigner = new BELNOREL.UserControls.UCSelectItem2();
            this.label17 = new System.Windows.Forms.Label();
            this.txtDeliveryHour = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtVahedPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallDesingPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnMultiplyQty = new Telerik.WinControls.UI.RadButton();
            this.lblVat = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label33 = new System.Windows.Forms.Label();
            this.txtWidth = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtHeight = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.rdbMInRelateDesign = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbCMInRelateDesign = new Telerik.WinControls.UI.RadRadioButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtVatPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblVatPercent = new System.Windows.Forms.Label();
            this.txtVatPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnSearchUsers = new Telerik.WinControls.UI.RadButton();
            this.deliveryDatePicker = new BELNOREL.UserControls.UCDatePicker();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyFromTxtOrderItemCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMultiplyQty)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMInRelateDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCMInRelateDesign)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectDefaultPaperSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectRelateDesigner)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label38, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDesignTitle, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyFromTxtOrderItemCaption, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label31, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label36, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label30, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblRelateDesignerInRelatedDesign, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label34, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label53, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label35, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucSelectDefaultPaperSize, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtQty, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucSelectRelateDesigner, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label17, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtDeliveryHour, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtVahedPrice, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtOverallDesingPrice, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnMultiplyQty, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblVat, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnSearchUsers, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.deliveryDatePicker, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(577, 252);
            this.tableLayoutPanel1.TabIndex = 0;
            this.BackColor = System.Drawing.Color.Transparent;
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(487, 6);
            this.label38.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(72, 13);
            this.label38.TabIndex = 1;
            this.label38.Text = "عنوان طراحی:";
            // 
            // txtDesignTitle
            // 
            this.txtDesignTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDesignTitle.ALLOW_NEGATIVE = true;
            this.txtDesignTitle.AllowedCharacter = "";
            this.txtDesignTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDesignTitle, 4);
            this.txtDesignTitle.ErrorMessage = null;
            this.txtDesignTitle.IsRequired = false;
            this.txtDesignTitle.Location = new System.Drawing.Point(152, 3);
            this.txtDesignTitle.MaxScaleDigits = 4;
            this.txtDesignTitle.MONEY = false;
            this.txtDesignTitle.Name = "txtDesignTitle";
            this.txtDesignTitle.NUMERIC = false;
            this.txtDesignTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDesignTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtDesignTitle.Size = new System.Drawing.Size(329, 20);
            this.txtDesignTitle.TabIndex = 2;
            // 
            // btnCopyFromTxtOrderItemCaption
            // 
            this.btnCopyFromTxtOrderItemCaption.AutoSize = true;
            this.btnCopyFromTxtOrderItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyFromTxtOrderItemCaption.Image = global::BELNOREL.ChapyarForms.Properties.Resources.paste1;
            this.btnCopyFromTxtOrderItemCaption.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopyFromTxtOrderItemCaption.Location = new System.Drawing.Point(144, 3);
            this.btnCopyFromTxtOrderItemCaption.Name = "btnCopyFromTxtOrderItemCaption";
            this.btnCopyFromTxtOrderItemCaption.Size = new System.Drawing.Size(2, 2);
            this.btnCopyFromTxtOrderItemCaption.TabIndex = 3;
            this.btnCopyFromTxtOrderItemCaption.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(487, 32);
            this.label31.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 13);
            this.label31.TabIndex = 25;
            this.label31.Text = "اندازه:";
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(487, 59);
            this.label36.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(33, 13);
            this.label36.TabIndex = 26;
            this.label36.Text = "تعداد:";
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(487, 85);
            this.label30.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(87, 13);
            this.label30.TabIndex = 27;
            this.label30.Text = "توضیحات طراحی:";
            // 
            // lblRelateDesignerInRelatedDesign
            // 
            this.lblRelateDesignerInRelatedDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRelateDesignerInRelatedDesign.AutoSize = true;
            this.lblRelateDesignerInRelatedDesign.Location = new System.Drawing.Point(487, 149);
            this.lblRelateDesignerInRelatedDesign.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblRelateDesignerInRelatedDesign.Name = "lblRelateDesignerInRelatedDesign";
            this.lblRelateDesignerInRelatedDesign.Size = new System.Drawing.Size(61, 13);
            this.lblRelateDesignerInRelatedDesign.TabIndex = 28;
            this.lblRelateDesignerInRelatedDesign.Text = "طراح مرتبط:";
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(487, 176);
            this.label34.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(66, 13);
            this.label34.TabIndex = 29;
            this.label34.Text = "تاریخ تحویل:";
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(487, 232);
            this.label53.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(50, 13);
            this.label53.TabIndex = 31;
            this.label53.Text = "قیمت کل:";
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(487, 206);
            this.label35.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(57, 13);
            this.label35.TabIndex = 30;
            this.label35.Text = "قیمت واحد:";
            // 
            // ucSelectDefaultPaperSize
            // 
            this.ucSelectDefaultPaperSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSelectDefaultPaperSize.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tableLayoutPanel1.SetColumnSpan(this.ucSelectDefaultPaperSize, 2);
            this.ucSelectDefaultPaperSize.EditTextEnable = true;
            this.ucSelectDefaultPaperSize.EmptySelectedText = "انتخاب کنید";
            this.ucSelectDefaultPaperSize.FilterContain = true;
            this.ucSelectDefaultPaperSize.Location = new System.Drawing.Point(351, 29);
            this.ucSelectDefaultPaperSize.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.ucSelectDefaultPaperSize.Name = "ucSelectDefaultPaperSize";
            this.ucSelectDefaultPaperSize.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.ucSelectDefaultPaperSize.SelectedKey = -1;
            this.ucSelectDefaultPaperSize.SelectInex = -1;
            this.ucSelectDefaultPaperSize.Size = new System.Drawing.Size(130, 0);
            this.ucSelectDefaultPaperSize.TabIndex = 32;
            this.ucSelectDefaultPaperSize.Text = "انتخاب کنید";
            // 
            // txtQty
            // 
            this.txtQty.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQty.ALLOW_NEGATIVE = true;
            this.txtQty.AllowedCharacter = "";
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.ErrorMessage = null;
            this.txtQty.IsRequired = false;
            this.txtQty.Location = new System.Drawing.Point(408, 56);
            this.txtQty.MaxScaleDigits = 4;
            this.txtQty.MONEY = false;
            this.txtQty.Name = "txtQty";
            this.txtQty.NUMERIC = true;
            this.txtQty.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQty.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQty.SELECT_ALL_ON_FOCUS = true;
            this.txtQty.Size = new System.Drawing.Size(73, 20);
            this.txtQty.TabIndex = 39;
            this.txtQty.Text = "1";
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = true;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 5);
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(152, 82);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(329, 58);
            this.txtDescription.TabIndex = 40;
            // 
            // ucSelectRelateDesigner
            // 
            this.ucSelectRelateDesigner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSelectRelateDesigner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tableLayoutPanel1.SetColumnSpan(this.ucSelectRelateDesigner, 4);
            this.ucSelectRelateDesigner.EditTextEnable = true;
            this.ucSelectRelateDesigner.EmptySelectedText = "انتخاب کنید";
            this.ucSelectRelateDesigner.FilterContain = true;
            this.ucSelectRelateDesigner.Location = new System.Drawing.Point(152, 146);
            this.ucSelectRelateDesigner.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.ucSelectRelateDesigner.Name = "ucSelectRelateDesigner";
            this.ucSelectRelateDesigner.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.ucSelectRelateDesigner.SelectedKey = -1;
            this.ucSelectRelateDesigner.SelectInex = -1;
            this.ucSelectRelateDesigner.Size = new System.Drawing.Size(329, 0);
            this.ucSelectRelateDesigner.TabIndex = 41;
            this.ucSelectRelateDesigner.Text = "انتخاب کنید";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(307, 176);
            this.label17.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(38, 13);
            this.label17.TabIndex = 44;
            this.label17.Text = "ساعت:";
            // 
            // txtDeliveryHour
            // 
            this.txtDeliveryHour.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDeliveryHour.ALLOW_NEGATIVE = true;
            this.txtDeliveryHour.AllowedCharacter = "";
            this.txtDeliveryHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryHour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryHour.ErrorMessage = null;
            this.txtDeliveryHour.IsRequired = false;
            this.txtDeliveryHour.Location = new System.Drawing.Point(267, 173);
            this.txtDeliveryHour.MaxScaleDigits = 4;
            this.txtDeliveryHour.MONEY = false;
            this.txtDeliveryHour.Name = "txtDeliveryHour";
            this.txtDeliveryHour.NUMERIC = true;
            this.txtDeliveryHour.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDeliveryHour.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryHour.SELECT_ALL_ON_FOCUS = true;
            this.txtDeliveryHour.Size = new System.Drawing.Size(34, 20);
            this.txtDeliveryHour.TabIndex = 45;
            this.txtDeliveryHour.Text = "8";
            // 
            // txtVahedPrice
            // 
            this.txtVahedPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPrice.ALLOW_NEGATIVE = true;
            this.txtVahedPrice.AllowedCharacter = "";
            this.txtVahedPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPrice.ErrorMessage = null;
            this.txtVahedPrice.IsRequired = false;
            this.txtVahedPrice.Location = new System.Drawing.Point(408, 203);
            this.txtVahedPrice.MaxScaleDigits = 4;
            this.txtVahedPrice.MONEY = true;
            this.txtVahedPrice.Name = "txtVahedPrice";
            this.txtVahedPrice.NUMERIC = true;
            this.txtVahedPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPrice.Size = new System.Drawing.Size(73, 20);
            this.txtVahedPrice.TabIndex = 46;
            this.txtVahedPrice.Tag = "";
            this.txtVahedPrice.Text = "0";
            // 
            // txtOverallDesingPrice
            // 
            this.txtOverallDesingPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallDesingPrice.ALLOW_NEGATIVE = true;
            this.txtOverallDesingPrice.AllowedCharacter = "";
            this.txtOverallDesingPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDesingPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallDesingPrice.ErrorMessage = null;
            this.txtOverallDesingPrice.IsRequired = false;
            this.txtOverallDesingPrice.Location = new System.Drawing.Point(408, 229);
            this.txtOverallDesingPrice.MaxScaleDigits = 4;
            this.txtOverallDesingPrice.MONEY = true;
            this.txtOverallDesingPrice.Name = "txtOverallDesingPrice";
            this.txtOverallDesingPrice.NUMERIC = true;
            this.txtOverallDesingPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallDesingPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDesingPrice.ReadOnly = true;
            this.txtOverallDesingPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallDesingPrice.Size = new System.Drawing.Size(73, 20);
            this.txtOverallDesingPrice.TabIndex = 47;
            this.txtOverallDesingPrice.Text = "0";
            // 
            // btnMultiplyQty
            // 
            this.btnMultiplyQty.AutoSize = true;
            this.btnMultiplyQty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMultiplyQty.Image = global::BELNOREL.ChapyarForms.Properties.Resources.multiPly1;
            this.btnMultiplyQty.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMultiplyQty.Location = new System.Drawing.Point(373, 56);
            this.btnMultiplyQty.Name = "btnMultiplyQty";
            this.btnMultiplyQty.Size = new System.Drawing.Size(29, 17);
            this.btnMultiplyQty.TabIndex = 48;
            this.btnMultiplyQty.Text = "...F3";
            this.btnMultiplyQty.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // lblVat
            // 
            this.lblVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVat.AutoSize = true;
            this.lblVat.Location = new System.Drawing.Point(351, 232);
            this.lblVat.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new System.Drawing.Size(38, 13);
            this.lblVat.TabIndex = 31;
            this.lblVat.Text = "مالیات:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 3);
            this.flowLayoutPanel1.Controls.Add(this.label33);
            this.flowLayoutPanel1.Controls.Add(this.txtWidth);
            this.flowLayoutPanel1.Controls.Add(this.label32);
            this.flowLayoutPanel1.Controls.Add(this.txtHeight);
            this.flowLayoutPanel1.Controls.Add(this.rdbMInRelateDesign);
            this.flowLayoutPanel1.Controls.Add(this.rdbCMInRelateDesign);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(67, 26);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(313, 26);
            this.flowLayoutPanel1.TabIndex = 49;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(245, 6);
            this.label33.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(33, 13);
            this.label33.TabIndex = 33;
            this.label33.Text = "عرض:";
            // 
            // txtWidth
            // 
            this.txtWidth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtWidth.ALLOW_NEGATIVE = true;
            this.txtWidth.AllowedCharacter = "";
            this.txtWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidth.ErrorMessage = null;
            this.txtWidth.IsRequired = false;
            this.txtWidth.Location = new System.Drawing.Point(205, 3);
            this.txtWidth.MaxScaleDigits = 4;
            this.txtWidth.MONEY = false;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.NUMERIC = true;
            this.txtWidth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtWidth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidth.SELECT_ALL_ON_FOCUS = true;
            this.txtWidth.Size = new System.Drawing.Size(50, 20);
            this.txtWidth.TabIndex = 34;
            this.txtWidth.Text = "1";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(161, 6);
            this.label32.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(38, 13);
            this.label32.TabIndex = 35;
            this.label32.Text = "ارتفاع:";
            // 
            // txtHeight
            // 
            this.txtHeight.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtHeight.ALLOW_NEGATIVE = true;
            this.txtHeight.AllowedCharacter = "";
            this.txtHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeight.ErrorMessage = null;
            this.txtHeight.IsRequired = false;
            this.txtHeight.Location = new System.Drawing.Point(121, 3);
            this.txtHeight.MaxScaleDigits = 4;
            this.txtHeight.MONEY = false;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.NUMERIC = true;
            this.txtHeight.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtHeight.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeight.SELECT_ALL_ON_FOCUS = true;
            this.txtHeight.Size = new System.Drawing.Size(50, 20);
            this.txtHeight.TabIndex = 36;
            this.txtHeight.Text = "1";
            // 
            // rdbMInRelateDesign
            // 
            this.rdbMInRelateDesign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbMInRelateDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbMInRelateDesign.Location = new System.Drawing.Point(80, 3);
            this.rdbMInRelateDesign.Name = "rdbMInRelateDesign";
            this.rdbMInRelateDesign.Size = new System.Drawing.Size(35, 17);
            this.rdbMInRelateDesign.TabIndex = 37;
            this.rdbMInRelateDesign.Text = "متر";
            this.rdbMInRelateDesign.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbCMInRelateDesign
            // 
            this.rdbCMInRelateDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbCMInRelateDesign.Location = new System.Drawing.Point(3, 3);
            this.rdbCMInRelateDesign.Name = "rdbCMInRelateDesign";
            this.rdbCMInRelateDesign.Size = new System.Drawing.Size(71, 17);
            this.rdbCMInRelateDesign.TabIndex = 38;
            this.rdbCMInRelateDesign.Text = "سانتی متر";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel2, 2);
            this.flowLayoutPanel2.Controls.Add(this.txtVatPrice);
            this.flowLayoutPanel2.Controls.Add(this.lblVatPercent);
            this.flowLayoutPanel2.Controls.Add(this.txtVatPercent);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(216, 226);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(132, 26);
            this.flowLayoutPanel2.TabIndex = 50;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // txtVatPrice
            // 
            this.txtVatPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVatPrice.ALLOW_NEGATIVE = false;
            this.txtVatPrice.AllowedCharacter = "";
            this.txtVatPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatPrice.ErrorMessage = null;
            this.txtVatPrice.IsRequired = false;
            this.txtVatPrice.Location = new System.Drawing.Point(51, 3);
            this.txtVatPrice.MaxScaleDigits = 0;
            this.txtVatPrice.MONEY = true;
            this.txtVatPrice.Name = "txtVatPrice";
            this.txtVatPrice.NUMERIC = true;
            this.txtVatPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVatPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPrice.ReadOnly = true;
            this.txtVatPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtVatPrice.Size = new System.Drawing.Size(78, 20);
            this.txtVatPrice.TabIndex = 47;
            this.txtVatPrice.Text = "0";
            // 
            // lblVatPercent
            // 
            this.lblVatPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatPercent.AutoSize = true;
            this.lblVatPercent.Location = new System.Drawing.Point(33, 6);
            this.lblVatPercent.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblVatPercent.Name = "lblVatPercent";
            this.lblVatPercent.Size = new System.Drawing.Size(15, 13);
            this.lblVatPercent.TabIndex = 31;
            this.lblVatPercent.Text = "%";
            // 
            // txtVatPercent
            // 
            this.txtVatPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVatPercent.ALLOW_NEGATIVE = true;
            this.txtVatPercent.AllowedCharacter = "";
            this.txtVatPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatPercent.ErrorMessage = null;
            this.txtVatPercent.IsRequired = false;
            this.txtVatPercent.Location = new System.Drawing.Point(3, 3);
            this.txtVatPercent.MaxScaleDigits = 4;
            this.txtVatPercent.MONEY = false;
            this.txtVatPercent.Name = "txtVatPercent";
            this.txtVatPercent.NUMERIC = true;
            this.txtVatPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVatPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtVatPercent.Size = new System.Drawing.Size(27, 20);
            this.txtVatPercent.TabIndex = 45;
            this.txtVatPercent.Text = "0";
            // 
            // btnSearchUsers
            // 
            this.btnSearchUsers.AutoSize = true;
            this.btnSearchUsers.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchUsers.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearchUsers.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchUsers.Location = new System.Drawing.Point(130, 146);
            this.btnSearchUsers.Name = "btnSearchUsers";
            this.btnSearchUsers.Size = new System.Drawing.Size(16, 17);
            this.btnSearchUsers.TabIndex = 42;
            this.btnSearchUsers.Text = "...";
            this.btnSearchUsers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // deliveryDatePicker
            // 
            this.deliveryDatePicker.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.deliveryDatePicker, 2);
            this.deliveryDatePicker.DefaultTime = "00:00";
            this.deliveryDatePicker.ErrorMessage = null;
            this.deliveryDatePicker.Hour = 0;
            this.deliveryDatePicker.IsRequired = false;
            this.deliveryDatePicker.Location = new System.Drawing.Point(351, 173);
            this.deliveryDatePicker.Minute = 0;
            this.deliveryDatePicker.Name = "deliveryDatePicker";
            this.deliveryDatePicker.ShowDate = true;
            this.deliveryDatePicker.ShowTime = false;
            this.deliveryDatePicker.Size = new System.Drawing.Size(130, 24);
            this.deliveryDatePicker.TabIndex = 51;
            this.deliveryDatePicker.Title = "";
            this.deliveryDatePicker.Value = null;
            // 
            // UCOrderItemDesignDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCOrderItemDesignDetails";
            this.Size = new System.Drawing.Size(577, 252);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyFromTxtOrderItemCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMultiplyQty)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMInRelateDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCMInRelateDesign)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectDefaultPaperSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectRelateDesigner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label38;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDesignTitle;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderItemCaption;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblRelateDesignerInRelatedDesign;
        private Telerik.WinControls.UI.RadRadioButton rdbMInRelateDesign;
        private Telerik.WinControls.UI.RadRadioButton rdbCMInRelateDesign;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeight;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWidth;
        private BELNOREL.UserControls.UCSelectItem2 ucSelectDefaultPaperSize;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQty;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private BELNOREL.UserControls.UCSelectItem2 ucSelectRelateDesigner;
        private Telerik.WinControls.UI.RadButton btnSearchUsers;
        private System.Windows.Forms.Label label17;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryHour;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallDesingPrice;
        private Telerik.WinControls.UI.RadButton btnMultiplyQty;
        private System.Windows.Forms.Label lblVat;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVatPrice;
        private System.Windows.Forms.Label lblVatPercent;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVatPercent;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private BELNOREL.UserControls.UCDatePicker deliveryDatePicker;
    }
}
