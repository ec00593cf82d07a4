namespace mChapyar
{
    partial class frmPrinting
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.chxFactorHandedOverToPerson = new Telerik.WinControls.UI.RadCheckBox();
            this.previewControl1 = new FastReport.Preview.PreviewControl();
            this.btnConvertTo = new Telerik.WinControls.UI.RadDropDownButton();
            this.btnConvertToImage = new Telerik.WinControls.UI.RadMenuItem();
            this.btnConvertToRTF = new Telerik.WinControls.UI.RadMenuItem();
            this.btnConvertToPDF = new Telerik.WinControls.UI.RadMenuItem();
            this.btnConvertToExcel = new Telerik.WinControls.UI.RadMenuItem();
            this.btnExportExcel_DataOnly = new Telerik.WinControls.UI.RadMenuItem();
            this.btnSendEmail = new Telerik.WinControls.UI.RadButton();
            this.btnPrintingConfiguration = new Telerik.WinControls.UI.RadButton();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.btnPrintImage = new Telerik.WinControls.UI.RadButton();
            this.btnsendWithTelegram = new Telerik.WinControls.UI.RadSplitButton();
            this.btnSendTelegram_Regular = new Telerik.WinControls.UI.RadMenuItem();
            this.btnSendTelegram_AcceptOrNot = new Telerik.WinControls.UI.RadMenuItem();
            this.btnSendWithTelegramyar = new Telerik.WinControls.UI.RadMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxFactorHandedOverToPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConvertTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintingConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnsendWithTelegram)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnHelp1);
            this.groupBox2.Controls.Add(this.chxFactorHandedOverToPerson);
            this.groupBox2.Controls.Add(this.previewControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(841, 578);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "پیش‌نمایش";
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(9, 554);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // chxFactorHandedOverToPerson
            // 
            this.chxFactorHandedOverToPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxFactorHandedOverToPerson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chxFactorHandedOverToPerson.Location = new System.Drawing.Point(614, 20);
            this.chxFactorHandedOverToPerson.Name = "chxFactorHandedOverToPerson";
            this.chxFactorHandedOverToPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxFactorHandedOverToPerson.Size = new System.Drawing.Size(218, 17);
            this.chxFactorHandedOverToPerson.TabIndex = 4;
            this.chxFactorHandedOverToPerson.Text = "این فاکتور به مشتری تحویل داده شد.";
            this.chxFactorHandedOverToPerson.Visible = false;
            // 
            // previewControl1
            // 
            this.previewControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.previewControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl1.Buttons = ((FastReport.PreviewButtons)((FastReport.PreviewButtons.Zoom | FastReport.PreviewButtons.Navigator)));
            this.previewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl1.Location = new System.Drawing.Point(9, 40);
            this.previewControl1.Name = "previewControl1";
            this.previewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl1.Size = new System.Drawing.Size(823, 508);
            this.previewControl1.TabIndex = 0;
            // 
            // btnConvertTo
            // 
            this.btnConvertTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConvertTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConvertTo.Image = global::mChapyar.Properties.Resources.convert_16x16_1;
            this.btnConvertTo.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnConvertToImage,
            this.btnConvertToRTF,
            this.btnConvertToPDF,
            this.btnConvertToExcel,
            this.btnExportExcel_DataOnly});
            this.btnConvertTo.Location = new System.Drawing.Point(468, 3);
            this.btnConvertTo.Name = "btnConvertTo";
            this.btnConvertTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnConvertTo.Size = new System.Drawing.Size(140, 24);
            this.btnConvertTo.TabIndex = 3;
            this.btnConvertTo.Text = "تبدیل به ...";
            this.btnConvertTo.Click += new System.EventHandler(this.radDropDownButton1_Click);
            // 
            // btnConvertToImage
            // 
            this.btnConvertToImage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConvertToImage.Image = global::mChapyar.Properties.Resources.design1;
            this.btnConvertToImage.Name = "btnConvertToImage";
            this.btnConvertToImage.Text = "تبدیل به تصویر";
            this.btnConvertToImage.Click += new System.EventHandler(this.btnConvertToImage_Click);
            // 
            // btnConvertToRTF
            // 
            this.btnConvertToRTF.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConvertToRTF.Image = global::mChapyar.Properties.Resources.word_16x16_1;
            this.btnConvertToRTF.Name = "btnConvertToRTF";
            this.btnConvertToRTF.Text = "تبدیل به فایل Word";
            this.btnConvertToRTF.Click += new System.EventHandler(this.btnConvertToRTF_Click);
            // 
            // btnConvertToPDF
            // 
            this.btnConvertToPDF.Image = global::mChapyar.Properties.Resources.pdf1;
            this.btnConvertToPDF.Name = "btnConvertToPDF";
            this.btnConvertToPDF.Text = "تبدیل به PDF";
            this.btnConvertToPDF.Click += new System.EventHandler(this.btnConvertToPDF_Click);
            // 
            // btnConvertToExcel
            // 
            this.btnConvertToExcel.Image = global::mChapyar.Properties.Resources.excel1;
            this.btnConvertToExcel.Name = "btnConvertToExcel";
            this.btnConvertToExcel.Text = "تبدیل به Excel";
            this.btnConvertToExcel.Click += new System.EventHandler(this.btnConvertToExcel_Click);
            // 
            // btnExportExcel_DataOnly
            // 
            this.btnExportExcel_DataOnly.Image = global::mChapyar.Properties.Resources.excel1;
            this.btnExportExcel_DataOnly.Name = "btnExportExcel_DataOnly";
            this.btnExportExcel_DataOnly.Text = "تبدیل به Excel (فقط داده)";
            this.btnExportExcel_DataOnly.Click += new System.EventHandler(this.btnExportExcel_DataOnly_Click);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendEmail.Image = global::mChapyar.Properties.Resources.email1;
            this.btnSendEmail.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendEmail.Location = new System.Drawing.Point(140, 3);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSendEmail.Size = new System.Drawing.Size(97, 24);
            this.btnSendEmail.TabIndex = 2;
            this.btnSendEmail.Text = "ایمیل (Ctrl + E)";
            this.btnSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSendEmail, "CTRL+E");
            this.btnSendEmail.Visible = false;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // btnPrintingConfiguration
            // 
            this.btnPrintingConfiguration.Image = global::mChapyar.Properties.Resources.config1;
            this.btnPrintingConfiguration.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintingConfiguration.Location = new System.Drawing.Point(3, 3);
            this.btnPrintingConfiguration.Name = "btnPrintingConfiguration";
            this.btnPrintingConfiguration.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrintingConfiguration.Size = new System.Drawing.Size(130, 24);
            this.btnPrintingConfiguration.TabIndex = 2;
            this.btnPrintingConfiguration.Text = "تنظیمات چاپ (F12)";
            this.btnPrintingConfiguration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrintingConfiguration, "F12");
            this.btnPrintingConfiguration.Click += new System.EventHandler(this.btnPrintingConfiguration_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Image = global::mChapyar.Properties.Resources.print3;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(705, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Size = new System.Drawing.Size(133, 24);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "چاپ معمولی (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrint, "CTRL+P");
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintImage
            // 
            this.btnPrintImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintImage.Image = global::mChapyar.Properties.Resources.print_image_16x16_1;
            this.btnPrintImage.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintImage.Location = new System.Drawing.Point(614, 3);
            this.btnPrintImage.Name = "btnPrintImage";
            this.btnPrintImage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrintImage.Size = new System.Drawing.Size(85, 24);
            this.btnPrintImage.TabIndex = 2;
            this.btnPrintImage.Text = "چاپ تصویری";
            this.btnPrintImage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrintImage, "چنانچه چاپ معمولی به درستی انجام نمی‌شود از چاپ تصویری استفاده کنید");
            this.btnPrintImage.Click += new System.EventHandler(this.btnPrintImage_Click);
            // 
            // btnsendWithTelegram
            // 
            this.btnsendWithTelegram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnsendWithTelegram.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnsendWithTelegram.Image = global::mChapyar.Properties.Resources.telegram_16x16_1;
            this.btnsendWithTelegram.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnSendTelegram_Regular,
            this.btnSendTelegram_AcceptOrNot,
            this.btnSendWithTelegramyar});
            this.btnsendWithTelegram.Location = new System.Drawing.Point(352, 3);
            this.btnsendWithTelegram.Name = "btnsendWithTelegram";
            this.btnsendWithTelegram.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnsendWithTelegram.Size = new System.Drawing.Size(110, 24);
            this.btnsendWithTelegram.TabIndex = 5;
            this.btnsendWithTelegram.Text = "تلگرام";
            this.toolTip1.SetToolTip(this.btnsendWithTelegram, "CTRL+T");
            // 
            // btnSendTelegram_Regular
            // 
            this.btnSendTelegram_Regular.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendTelegram_Regular.HintText = "Ctrl + T";
            this.btnSendTelegram_Regular.Name = "btnSendTelegram_Regular";
            this.btnSendTelegram_Regular.Text = "ارسال از طریق ربات تلگرام - معمولی";
            this.btnSendTelegram_Regular.ToolTipText = "CTRL+T";
            this.btnSendTelegram_Regular.Click += new System.EventHandler(this.btnsendWithTelegram_Click);
            // 
            // btnSendTelegram_AcceptOrNot
            // 
            this.btnSendTelegram_AcceptOrNot.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendTelegram_AcceptOrNot.HintText = "Ctrl + Y";
            this.btnSendTelegram_AcceptOrNot.Name = "btnSendTelegram_AcceptOrNot";
            this.btnSendTelegram_AcceptOrNot.Text = "ارسال از طریق ربات تلگرام درحالت تایید/عدم تایید";
            this.btnSendTelegram_AcceptOrNot.ToolTipText = "CTRL+Y";
            this.btnSendTelegram_AcceptOrNot.ZIndex = 11;
            this.btnSendTelegram_AcceptOrNot.Click += new System.EventHandler(this.btnSendTelegram_AcceptOrNot_Click);
            // 
            // btnSendWithTelegramyar
            // 
            this.btnSendWithTelegramyar.HintText = "Ctrl + U";
            this.btnSendWithTelegramyar.Name = "btnSendWithTelegramyar";
            this.btnSendWithTelegramyar.Text = "ارسال از طریق تلگرامیار";
            this.btnSendWithTelegramyar.Click += new System.EventHandler(this.btnSendWithTelegramyar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnsendWithTelegram);
            this.panel1.Controls.Add(this.btnPrintingConfiguration);
            this.panel1.Controls.Add(this.btnConvertTo);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnSendEmail);
            this.panel1.Controls.Add(this.btnPrintImage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(841, 35);
            this.panel1.TabIndex = 6;
            // 
            // frmPrinting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 613);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmPrinting";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پنجره چاپ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrinting_FormClosed);
            this.Load += new System.EventHandler(this.frmPrinting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrinting_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxFactorHandedOverToPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConvertTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintingConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnsendWithTelegram)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private FastReport.Preview.PreviewControl previewControl1;
        private Telerik.WinControls.UI.RadButton btnSendEmail;
        private Telerik.WinControls.UI.RadButton btnPrintingConfiguration;
        private Telerik.WinControls.UI.RadDropDownButton btnConvertTo;
        private Telerik.WinControls.UI.RadMenuItem btnConvertToImage;
        private Telerik.WinControls.UI.RadMenuItem btnConvertToRTF;
        private Telerik.WinControls.UI.RadButton btnPrintImage;
        private Telerik.WinControls.UI.RadCheckBox chxFactorHandedOverToPerson;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadMenuItem btnConvertToPDF;
        private Telerik.WinControls.UI.RadSplitButton btnsendWithTelegram;
        private Telerik.WinControls.UI.RadMenuItem btnSendTelegram_Regular;
        private Telerik.WinControls.UI.RadMenuItem btnSendTelegram_AcceptOrNot;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadMenuItem btnConvertToExcel;
        private Telerik.WinControls.UI.RadMenuItem btnExportExcel_DataOnly;
        private Telerik.WinControls.UI.RadMenuItem btnSendWithTelegramyar;
        private System.Windows.Forms.Panel panel1;
    }
}
