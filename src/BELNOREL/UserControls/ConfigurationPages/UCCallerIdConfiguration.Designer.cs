namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCCallerIdConfiguration
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.TableLayoutPanel pnlCallerID;
        private Telerik.WinControls.UI.RadCheckBox chxCallerIDIsActive;
        private System.Windows.Forms.Label lblPishShomare;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPishShomare;
        private System.Windows.Forms.Label lblPopupDuration;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAutoCloseDelay;
        private System.Windows.Forms.Label lblSecondUnit;
        private Telerik.WinControls.UI.RadCheckBox chxIsCallerIDServer;
        private System.Windows.Forms.Label lblDevice;
        private Telerik.WinControls.UI.RadDropDownList cmxCallerIDDeviceType;
        private System.Windows.Forms.Label lblReadType;
        private System.Windows.Forms.FlowLayoutPanel gpxCallerIDReadType;
        private System.Windows.Forms.RadioButton rdbReadFromDll;
        private System.Windows.Forms.RadioButton rdbReadFromAccess;

        /// <inheritdoc />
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
            panelScroll = new System.Windows.Forms.Panel();
            pnlCallerID = new System.Windows.Forms.TableLayoutPanel();
            chxCallerIDIsActive = new Telerik.WinControls.UI.RadCheckBox();
            lblPishShomare = new System.Windows.Forms.Label();
            txtPishShomare = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            lblPopupDuration = new System.Windows.Forms.Label();
            txtAutoCloseDelay = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            lblSecondUnit = new System.Windows.Forms.Label();
            chxIsCallerIDServer = new Telerik.WinControls.UI.RadCheckBox();
            lblDevice = new System.Windows.Forms.Label();
            cmxCallerIDDeviceType = new Telerik.WinControls.UI.RadDropDownList();
            lblReadType = new System.Windows.Forms.Label();
            gpxCallerIDReadType = new System.Windows.Forms.FlowLayoutPanel();
            rdbReadFromDll = new System.Windows.Forms.RadioButton();
            rdbReadFromAccess = new System.Windows.Forms.RadioButton();
            panelScroll.SuspendLayout();
            pnlCallerID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chxCallerIDIsActive).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxIsCallerIDServer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmxCallerIDDeviceType).BeginInit();
            gpxCallerIDReadType.SuspendLayout();
            SuspendLayout();
            // 
            // panelScroll
            // 
            panelScroll.AutoScroll = true;
            panelScroll.Controls.Add(pnlCallerID);
            panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            panelScroll.Location = new System.Drawing.Point(0, 0);
            panelScroll.Name = "panelScroll";
            panelScroll.Size = new System.Drawing.Size(600, 240);
            panelScroll.TabIndex = 0;
            // 
            // pnlCallerID
            // 
            pnlCallerID.AutoSize = true;
            pnlCallerID.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnlCallerID.ColumnCount = 4;
            pnlCallerID.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            pnlCallerID.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            pnlCallerID.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            pnlCallerID.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pnlCallerID.Controls.Add(chxCallerIDIsActive, 1, 0);
            pnlCallerID.Controls.Add(lblPishShomare, 0, 1);
            pnlCallerID.Controls.Add(txtPishShomare, 1, 1);
            pnlCallerID.Controls.Add(lblPopupDuration, 0, 2);
            pnlCallerID.Controls.Add(txtAutoCloseDelay, 1, 2);
            pnlCallerID.Controls.Add(lblSecondUnit, 2, 2);
            pnlCallerID.Controls.Add(chxIsCallerIDServer, 1, 3);
            pnlCallerID.Controls.Add(lblDevice, 0, 4);
            pnlCallerID.Controls.Add(cmxCallerIDDeviceType, 1, 4);
            pnlCallerID.Controls.Add(lblReadType, 0, 5);
            pnlCallerID.Controls.Add(gpxCallerIDReadType, 1, 5);
            pnlCallerID.Dock = System.Windows.Forms.DockStyle.Top;
            pnlCallerID.Location = new System.Drawing.Point(0, 0);
            pnlCallerID.Name = "pnlCallerID";
            pnlCallerID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            pnlCallerID.RowCount = 7;
            pnlCallerID.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnlCallerID.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnlCallerID.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnlCallerID.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnlCallerID.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnlCallerID.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnlCallerID.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pnlCallerID.Size = new System.Drawing.Size(600, 240);
            pnlCallerID.TabIndex = 0;
            // 
            // chxCallerIDIsActive
            // 
            chxCallerIDIsActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chxCallerIDIsActive.Location = new System.Drawing.Point(326, 3);
            chxCallerIDIsActive.Name = "chxCallerIDIsActive";
            chxCallerIDIsActive.Size = new System.Drawing.Size(110, 18);
            chxCallerIDIsActive.TabIndex = 0;
            chxCallerIDIsActive.Text = "کالرآیدی فعال باشد.";
            ((Telerik.WinControls.UI.RadToggleButton)chxCallerIDIsActive).ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(chxCallerID_ISActive_ToggleStateChanged);
            // 
            // lblPishShomare
            // 
            lblPishShomare.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblPishShomare.AutoSize = true;
            lblPishShomare.Location = new System.Drawing.Point(463, 30);
            lblPishShomare.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblPishShomare.Name = "lblPishShomare";
            lblPishShomare.Size = new System.Drawing.Size(114, 13);
            lblPishShomare.TabIndex = 0;
            lblPishShomare.Text = "پیش شماره شهر شما:";
            // 
            // txtPishShomare
            // 
            txtPishShomare.ALLOW_ADD_ZERO_AT_FIRST = true;
            txtPishShomare.ALLOW_NEGATIVE = false;
            txtPishShomare.AllowedCharacter = "";
            txtPishShomare.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPishShomare.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtPishShomare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPishShomare.ErrorMessage = null;
            txtPishShomare.IsRequired = false;
            txtPishShomare.Location = new System.Drawing.Point(256, 27);
            txtPishShomare.MaxScaleDigits = 4;
            txtPishShomare.MONEY = false;
            txtPishShomare.Name = "txtPishShomare";
            txtPishShomare.NUMERIC = true;
            txtPishShomare.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtPishShomare.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtPishShomare.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtPishShomare.SELECT_ALL_ON_FOCUS = true;
            txtPishShomare.Size = new System.Drawing.Size(180, 21);
            txtPishShomare.TabIndex = 1;
            txtPishShomare.Text = "051";
            // 
            // lblPopupDuration
            // 
            lblPopupDuration.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblPopupDuration.AutoSize = true;
            lblPopupDuration.Location = new System.Drawing.Point(461, 57);
            lblPopupDuration.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblPopupDuration.Name = "lblPopupDuration";
            lblPopupDuration.Size = new System.Drawing.Size(118, 13);
            lblPopupDuration.TabIndex = 0;
            lblPopupDuration.Text = "مدت زمان نمایش پاپ\u200Cآپ:";
            // 
            // txtAutoCloseDelay
            // 
            txtAutoCloseDelay.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtAutoCloseDelay.ALLOW_NEGATIVE = false;
            txtAutoCloseDelay.AllowedCharacter = "";
            txtAutoCloseDelay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtAutoCloseDelay.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtAutoCloseDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAutoCloseDelay.ErrorMessage = null;
            txtAutoCloseDelay.IsRequired = false;
            txtAutoCloseDelay.Location = new System.Drawing.Point(256, 54);
            txtAutoCloseDelay.MaxScaleDigits = 4;
            txtAutoCloseDelay.MONEY = false;
            txtAutoCloseDelay.Name = "txtAutoCloseDelay";
            txtAutoCloseDelay.NUMERIC = true;
            txtAutoCloseDelay.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtAutoCloseDelay.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtAutoCloseDelay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtAutoCloseDelay.SELECT_ALL_ON_FOCUS = true;
            txtAutoCloseDelay.Size = new System.Drawing.Size(180, 21);
            txtAutoCloseDelay.TabIndex = 2;
            txtAutoCloseDelay.Text = "20";
            // 
            // lblSecondUnit
            // 
            lblSecondUnit.AutoSize = true;
            lblSecondUnit.Location = new System.Drawing.Point(224, 57);
            lblSecondUnit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblSecondUnit.Name = "lblSecondUnit";
            lblSecondUnit.Size = new System.Drawing.Size(26, 13);
            lblSecondUnit.TabIndex = 0;
            lblSecondUnit.Text = "ثانیه";
            // 
            // chxIsCallerIDServer
            // 
            chxIsCallerIDServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            pnlCallerID.SetColumnSpan(chxIsCallerIDServer, 2);
            chxIsCallerIDServer.Location = new System.Drawing.Point(229, 81);
            chxIsCallerIDServer.Name = "chxIsCallerIDServer";
            chxIsCallerIDServer.Size = new System.Drawing.Size(207, 18);
            chxIsCallerIDServer.TabIndex = 3;
            chxIsCallerIDServer.Text = "کالرآیدی به این کامپیوتر وصل شده است.";
            // 
            // lblDevice
            // 
            lblDevice.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblDevice.AutoSize = true;
            lblDevice.Location = new System.Drawing.Point(477, 108);
            lblDevice.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblDevice.Name = "lblDevice";
            lblDevice.Size = new System.Drawing.Size(86, 13);
            lblDevice.TabIndex = 0;
            lblDevice.Text = "دستگاه کالرآیدی:";
            // 
            // cmxCallerIDDeviceType
            // 
            cmxCallerIDDeviceType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmxCallerIDDeviceType.DisplayMember = "NAME";
            cmxCallerIDDeviceType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            cmxCallerIDDeviceType.Location = new System.Drawing.Point(256, 105);
            cmxCallerIDDeviceType.Name = "cmxCallerIDDeviceType";
            cmxCallerIDDeviceType.Size = new System.Drawing.Size(180, 20);
            cmxCallerIDDeviceType.TabIndex = 4;
            cmxCallerIDDeviceType.Text = "انتخاب کنید";
            cmxCallerIDDeviceType.ValueMember = "NUMERIC_INDEX";
            cmxCallerIDDeviceType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(cmxCallerIDDeviceType_SelectedIndexChanged);
            // 
            // lblReadType
            // 
            lblReadType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblReadType.AutoSize = true;
            lblReadType.Location = new System.Drawing.Point(442, 134);
            lblReadType.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblReadType.Name = "lblReadType";
            lblReadType.Size = new System.Drawing.Size(155, 13);
            lblReadType.TabIndex = 0;
            lblReadType.Text = "نخوه خواندن اطلاعات کالرآی دی:";
            // 
            // gpxCallerIDReadType
            // 
            gpxCallerIDReadType.AutoSize = true;
            gpxCallerIDReadType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            gpxCallerIDReadType.Controls.Add(rdbReadFromDll);
            gpxCallerIDReadType.Controls.Add(rdbReadFromAccess);
            gpxCallerIDReadType.Dock = System.Windows.Forms.DockStyle.Fill;
            gpxCallerIDReadType.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            gpxCallerIDReadType.Location = new System.Drawing.Point(256, 131);
            gpxCallerIDReadType.Name = "gpxCallerIDReadType";
            gpxCallerIDReadType.Size = new System.Drawing.Size(180, 50);
            gpxCallerIDReadType.TabIndex = 5;
            // 
            // rdbReadFromDll
            // 
            rdbReadFromDll.AutoSize = true;
            rdbReadFromDll.Checked = true;
            rdbReadFromDll.Location = new System.Drawing.Point(93, 3);
            rdbReadFromDll.Name = "rdbReadFromDll";
            rdbReadFromDll.Size = new System.Drawing.Size(80, 17);
            rdbReadFromDll.TabIndex = 0;
            rdbReadFromDll.TabStop = true;
            rdbReadFromDll.Text = "از طریق DLL";
            rdbReadFromDll.UseVisualStyleBackColor = true;
            // 
            // rdbReadFromAccess
            // 
            rdbReadFromAccess.AutoSize = true;
            rdbReadFromAccess.Location = new System.Drawing.Point(28, 26);
            rdbReadFromAccess.Name = "rdbReadFromAccess";
            rdbReadFromAccess.Size = new System.Drawing.Size(145, 17);
            rdbReadFromAccess.TabIndex = 1;
            rdbReadFromAccess.Text = "با استفاده از فایل ACCESS";
            rdbReadFromAccess.UseVisualStyleBackColor = true;
            // 
            // UCCallerIdConfiguration
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            AutoSize = true;
            Controls.Add(panelScroll);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Name = "UCCallerIdConfiguration";
            Size = new System.Drawing.Size(600, 240);
            panelScroll.ResumeLayout(false);
            panelScroll.PerformLayout();
            pnlCallerID.ResumeLayout(false);
            pnlCallerID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chxCallerIDIsActive).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxIsCallerIDServer).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmxCallerIDDeviceType).EndInit();
            gpxCallerIDReadType.ResumeLayout(false);
            gpxCallerIDReadType.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
