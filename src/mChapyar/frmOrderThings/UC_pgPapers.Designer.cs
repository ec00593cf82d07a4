namespace mChapyar.frmOrderThings
{
    partial class UC_pgPapers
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

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.lblPaperCount = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucBuyPaper1 = new mChapyar.user_control.ucBuyPaper();
            this.ucPaperPricing1 = new mChapyar.user_control.Paper.ucPricing();
            this.ucPaperPerti = new mChapyar.user_control.General.ucPercentTextBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.ucStuffVahedQty1 = new mChapyar.user_control.Stuff.UCStuffVahedQty();
            this.cmxPaper = new mChapyar.user_control.ucSelectItem();
            this.label1 = new System.Windows.Forms.Label();
            this.lblFormTiraj = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPaperCount
            // 
            this.lblPaperCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPaperCount.AutoSize = true;
            this.lblPaperCount.ForeColor = System.Drawing.Color.Blue;
            this.lblPaperCount.Location = new System.Drawing.Point(654, 55);
            this.lblPaperCount.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblPaperCount.Name = "lblPaperCount";
            this.lblPaperCount.Size = new System.Drawing.Size(35, 13);
            this.lblPaperCount.TabIndex = 33;
            this.lblPaperCount.Text = "0 ورق";
            this.lblPaperCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label76
            // 
            this.label76.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(695, 55);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(34, 13);
            this.label76.TabIndex = 32;
            this.label76.Text = "تعداد:";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 327F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 347F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ucBuyPaper1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucPaperPricing1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucPaperPerti, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.radButton1, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.radGridView1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucStuffVahedQty1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPaperCount, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label76, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmxPaper, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFormTiraj, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(776, 338);
            this.tableLayoutPanel1.TabIndex = 37;
            // 
            // ucBuyPaper1
            // 
            this.ucBuyPaper1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucBuyPaper1.AutoScroll = true;
            this.ucBuyPaper1.AutoSize = true;
            this.ucBuyPaper1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.ucBuyPaper1, 2);
            this.ucBuyPaper1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucBuyPaper1.IsFromStore = false;
            this.ucBuyPaper1.IsImmediateBuy = false;
            this.ucBuyPaper1.Location = new System.Drawing.Point(368, 148);
            this.ucBuyPaper1.Name = "ucBuyPaper1";
            this.ucBuyPaper1.OverallBuyPrice = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucBuyPaper1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBuyPaper1.Size = new System.Drawing.Size(405, 60);
            this.ucBuyPaper1.TabIndex = 36;
            this.ucBuyPaper1.VahedBuyPrice = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // ucPaperPricing1
            // 
            this.ucPaperPricing1.AllowChangeDiscountAmount = true;
            this.ucPaperPricing1.AllowChangeDiscountPercent = true;
            this.ucPaperPricing1.AllowChangeOverallPrice = true;
            this.ucPaperPricing1.AllowChangeVahedPrice = true;
            this.ucPaperPricing1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPaperPricing1.BuyPrice = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucPaperPricing1.CaptionWidth = 70;
            this.ucPaperPricing1.Discount = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucPaperPricing1.DiscountPercent = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucPaperPricing1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucPaperPricing1.Location = new System.Drawing.Point(18, 50);
            this.ucPaperPricing1.Margin = new System.Windows.Forms.Padding(0);
            this.ucPaperPricing1.Name = "ucPaperPricing1";
            this.ucPaperPricing1.OverallPrice = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucPaperPricing1.OverallPriceAfterDiscount = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucPaperPricing1.PricingType = mChapyar.user_control.Paper.ucPricing.PricingTypeEnum.PaperPricing;
            this.ucPaperPricing1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucPaperPricing1, 3);
            this.ucPaperPricing1.ShowBuyPrice = true;
            this.ucPaperPricing1.ShowVahedPricePercent = true;
            this.ucPaperPricing1.Size = new System.Drawing.Size(347, 95);
            this.ucPaperPricing1.TabIndex = 35;
            this.ucPaperPricing1.VahedPrice = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // ucPaperPerti
            // 
            this.ucPaperPerti.AllowChangeControlValue = true;
            this.ucPaperPerti.AllowChangePercent = true;
            this.ucPaperPerti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPaperPerti.Caption = "پرتی:";
            this.ucPaperPerti.CaptionWidth = 80;
            this.tableLayoutPanel1.SetColumnSpan(this.ucPaperPerti, 2);
            this.ucPaperPerti.ControlValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucPaperPerti.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucPaperPerti.Location = new System.Drawing.Point(365, 73);
            this.ucPaperPerti.Margin = new System.Windows.Forms.Padding(0);
            this.ucPaperPerti.MyForeColor = System.Drawing.Color.Black;
            this.ucPaperPerti.Name = "ucPaperPerti";
            this.ucPaperPerti.OldValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucPaperPerti.OrginalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucPaperPerti.Percent = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucPaperPerti.PercentCalcType = mChapyar.user_control.General.PercentCalcEnum.Initiator;
            this.ucPaperPerti.PercentToolTip = "درصد";
            this.ucPaperPerti.ShowPercentTextBox = true;
            this.ucPaperPerti.ShowValueTextBox = true;
            this.ucPaperPerti.Size = new System.Drawing.Size(411, 27);
            this.ucPaperPerti.TabIndex = 34;
            this.ucPaperPerti.ValueChangedEventDelay = ((long)(1000));
            this.ucPaperPerti.ControlValueChanged += new System.EventHandler(this.ucPaperPerti_ControlValueChanged);
            // 
            // radButton1
            // 
            this.radButton1.Location = new System.Drawing.Point(280, 148);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(82, 24);
            this.radButton1.TabIndex = 37;
            this.radButton1.Text = "افزودن";
            this.radButton1.Visible = false;
            // 
            // radGridView1
            // 
            this.radGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.radGridView1, 3);
            this.radGridView1.Location = new System.Drawing.Point(21, 214);
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Size = new System.Drawing.Size(752, 121);
            this.radGridView1.TabIndex = 38;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.Visible = false;
            // 
            // ucStuffVahedQty1
            // 
            this.ucStuffVahedQty1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucStuffVahedQty1.AutoSize = true;
            this.ucStuffVahedQty1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.ucStuffVahedQty1, 2);
            this.ucStuffVahedQty1.Location = new System.Drawing.Point(368, 103);
            this.ucStuffVahedQty1.Name = "ucStuffVahedQty1";
            this.ucStuffVahedQty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucStuffVahedQty1.SelectedVahedID = -1;
            this.ucStuffVahedQty1.Size = new System.Drawing.Size(405, 39);
            this.ucStuffVahedQty1.TabIndex = 39;
            this.ucStuffVahedQty1.ValueChanged += new System.EventHandler(this.ucStuffVahedQty1_ValueChanged);
            // 
            // cmxPaper
            // 
            this.cmxPaper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPaper.Caption = "کاغذ:";
            this.cmxPaper.CaptionWidth = 80;
            this.tableLayoutPanel1.SetColumnSpan(this.cmxPaper, 2);
            this.cmxPaper.HelperValue1 = null;
            this.cmxPaper.HelperValue2 = null;
            this.cmxPaper.ListType = mChapyar.user_control.ItemListType.Paper_All;
            this.cmxPaper.Location = new System.Drawing.Point(368, 26);
            this.cmxPaper.MultiSelect = false;
            this.cmxPaper.Name = "cmxPaper";
            this.cmxPaper.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPaper.SearchManageFormRestricted = false;
            this.cmxPaper.SelectedIndex = -1;
            this.cmxPaper.SelectedInt = -1;
            this.cmxPaper.SelectedValue = null;
            this.cmxPaper.ShowSearchButton = true;
            this.cmxPaper.Size = new System.Drawing.Size(405, 21);
            this.cmxPaper.TabIndex = 30;
            this.cmxPaper.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxPaper_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(695, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "تیراژ فرم\u200Cها:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFormTiraj
            // 
            this.lblFormTiraj.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFormTiraj.AutoSize = true;
            this.lblFormTiraj.ForeColor = System.Drawing.Color.Red;
            this.lblFormTiraj.Location = new System.Drawing.Point(676, 5);
            this.lblFormTiraj.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblFormTiraj.Name = "lblFormTiraj";
            this.lblFormTiraj.Size = new System.Drawing.Size(13, 13);
            this.lblFormTiraj.TabIndex = 33;
            this.lblFormTiraj.Text = "0";
            this.lblFormTiraj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UC_pgPapers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UC_pgPapers";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(776, 338);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblPaperCount;
        private System.Windows.Forms.Label label76;
        private mChapyar.user_control.ucSelectItem cmxPaper;
        private mChapyar.user_control.General.ucPercentTextBox ucPaperPerti;
        private mChapyar.user_control.Paper.ucPricing ucPaperPricing1;
        private mChapyar.user_control.ucBuyPaper ucBuyPaper1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private mChapyar.user_control.Stuff.UCStuffVahedQty ucStuffVahedQty1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFormTiraj;
    }
}
