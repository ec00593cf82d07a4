/*
 * Builds a Telerik form with a command bar and status strip on the outer edges and three group
 * boxes stacked inside. The top box holds the details control, the middle box holds the items
 * control above a status strip of three spring-sized labels, and the bottom box holds the summary
 * control. InitializeComponent suspends layout while creating and docking the controls, then
 * resumes it once at the end.
 */
using System.Collections.Generic;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data.SqlClient;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.Themes;


namespace mChapyar
{
    /// <summary>
    /// فرم ثبت سریع سطری فاکتور
    /// </summary>
    public class frmQuickRowOrder : Telerik.WinControls.UI.RadForm
    {
        private GroupBox groupBox1;
        private Panel panel1;
        private RadStatusStrip radStatusStrip1;
        private RadCommandBar radCommandBar1;
        private CommandBarRowElement commandBarRowElement1;
        private CommandBarStripElement commandBarStripElement1;
        private GroupBox groupBox2;
        private Panel panel2;
        private RadStatusStrip radStatusStrip2;
        private GroupBox groupBox3;
        private Panel panel3;
        private RadLabelElement radLabelElement1;
        private RadLabelElement radLabelElement2;
        private RadLabelElement radLabelElement3;
        private user_control.QuickRowOrder.ucQuickRowOrder_FactorDetails ucQuickRowOrder_FactorDetails1;
        private user_control.QuickRowOrder.ucQuickRowOrder_FactorItems ucQuickRowOrder_FactorItems1;
        private user_control.QuickRowOrder.ucQuickRowOrder_FactorSummary ucQuickRowOrder_FactorSummary1;
        /// <summary>
        /// No code in this class assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmQuickRowOrder()
        {
            InitializeComponent();
        }

        private void radStatusStrip2_StatusBarClick(object sender, Telerik.WinControls.UI.RadStatusBarClickEventArgs args)
        {

        }

        /// <summary>
        /// پاکسازی منابع مورد استفاده
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinForms docks the last-added control first, so the status strip, command bar, top box
        /// and bottom box claim their edges before groupBox2 fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new System.Windows.Forms.GroupBox();
            panel1 = new System.Windows.Forms.Panel();
            radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            radCommandBar1 = new Telerik.WinControls.UI.RadCommandBar();
            commandBarRowElement1 = new Telerik.WinControls.UI.CommandBarRowElement();
            commandBarStripElement1 = new Telerik.WinControls.UI.CommandBarStripElement();
            groupBox2 = new System.Windows.Forms.GroupBox();
            panel2 = new System.Windows.Forms.Panel();
            radStatusStrip2 = new Telerik.WinControls.UI.RadStatusStrip();
            radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            radLabelElement2 = new Telerik.WinControls.UI.RadLabelElement();
            radLabelElement3 = new Telerik.WinControls.UI.RadLabelElement();
            groupBox3 = new System.Windows.Forms.GroupBox();
            panel3 = new System.Windows.Forms.Panel();
            ucQuickRowOrder_FactorDetails1 = new mChapyar.user_control.QuickRowOrder.ucQuickRowOrder_FactorDetails();
            ucQuickRowOrder_FactorItems1 = new mChapyar.user_control.QuickRowOrder.ucQuickRowOrder_FactorItems();
            ucQuickRowOrder_FactorSummary1 = new mChapyar.user_control.QuickRowOrder.ucQuickRowOrder_FactorSummary();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radStatusStrip1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radCommandBar1).BeginInit();
            groupBox2.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radStatusStrip2).BeginInit();
            groupBox3.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(ucQuickRowOrder_FactorDetails1);
            groupBox1.Controls.Add(panel1);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(0, 30);
            groupBox1.Name = "groupBox1";
            groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox1.Size = new System.Drawing.Size(692, 129);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "اطلاعات کلی فاکتور";
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 17);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(686, 109);
            panel1.TabIndex = 0;
            // 
            // radStatusStrip1
            // 
            radStatusStrip1.Location = new System.Drawing.Point(0, 446);
            radStatusStrip1.Name = "radStatusStrip1";
            radStatusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            radStatusStrip1.Size = new System.Drawing.Size(692, 24);
            radStatusStrip1.TabIndex = 1;
            radStatusStrip1.Text = "radStatusStrip1";
            // 
            // radCommandBar1
            // 
            radCommandBar1.Dock = System.Windows.Forms.DockStyle.Top;
            radCommandBar1.Location = new System.Drawing.Point(0, 0);
            radCommandBar1.Name = "radCommandBar1";
            radCommandBar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            radCommandBar1.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            commandBarRowElement1});
            radCommandBar1.Size = new System.Drawing.Size(692, 30);
            radCommandBar1.TabIndex = 2;
            radCommandBar1.Text = "radCommandBar1";
            // 
            // commandBarRowElement1
            // 
            commandBarRowElement1.MinSize = new System.Drawing.Size(25, 25);
            commandBarRowElement1.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            commandBarStripElement1});
            // 
            // commandBarStripElement1
            // 
            commandBarStripElement1.DisplayName = "commandBarStripElement1";
            commandBarStripElement1.Name = "commandBarStripElement1";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(panel2);
            groupBox2.Controls.Add(radStatusStrip2);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(0, 159);
            groupBox2.Name = "groupBox2";
            groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox2.Size = new System.Drawing.Size(692, 187);
            groupBox2.TabIndex = 3;
            groupBox2.TabStop = false;
            groupBox2.Text = "سطرهای فاکتور";
            // 
            // panel2
            // 
            panel2.AutoScroll = true;
            panel2.Controls.Add(ucQuickRowOrder_FactorItems1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(3, 17);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(686, 143);
            panel2.TabIndex = 0;
            // 
            // radStatusStrip2
            // 
            radStatusStrip2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            radLabelElement1,
            radLabelElement2,
            radLabelElement3});
            radStatusStrip2.Location = new System.Drawing.Point(3, 160);
            radStatusStrip2.Name = "radStatusStrip2";
            radStatusStrip2.Size = new System.Drawing.Size(686, 24);
            radStatusStrip2.TabIndex = 1;
            radStatusStrip2.Text = "radStatusStrip2";
            radStatusStrip2.StatusBarClick += new Telerik.WinControls.UI.RadStatusStrip.RadStatusBarClickEvenHandler(radStatusStrip2_StatusBarClick);
            // 
            // radLabelElement1
            // 
            radLabelElement1.Name = "radLabelElement1";
            radStatusStrip2.SetSpring(radLabelElement1, true);
            radLabelElement1.Text = "تعداد کل:";
            radLabelElement1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            radLabelElement1.TextWrap = true;
            // 
            // radLabelElement2
            // 
            radLabelElement2.Name = "radLabelElement2";
            radStatusStrip2.SetSpring(radLabelElement2, true);
            radLabelElement2.Text = "مجموع";
            radLabelElement2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            radLabelElement2.TextWrap = true;
            // 
            // radLabelElement3
            // 
            radLabelElement3.Name = "radLabelElement3";
            radStatusStrip2.SetSpring(radLabelElement3, false);
            radLabelElement3.Text = "بثبصثب";
            radLabelElement3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            radLabelElement3.TextWrap = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(panel3);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupBox3.Location = new System.Drawing.Point(0, 346);
            groupBox3.Name = "groupBox3";
            groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox3.Size = new System.Drawing.Size(692, 100);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            groupBox3.Text = "خلاصه فاکتور";
            // 
            // panel3
            // 
            panel3.AutoScroll = true;
            panel3.Controls.Add(ucQuickRowOrder_FactorSummary1);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(3, 17);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(686, 80);
            panel3.TabIndex = 1;
            // 
            // ucQuickRowOrder_FactorDetails1
            // 
            ucQuickRowOrder_FactorDetails1.Dock = DockStyle.Fill;
            ucQuickRowOrder_FactorDetails1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ucQuickRowOrder_FactorDetails1.Location = new System.Drawing.Point(3, 17);
            ucQuickRowOrder_FactorDetails1.Name = "ucQuickRowOrder_FactorDetails1";
            ucQuickRowOrder_FactorDetails1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucQuickRowOrder_FactorDetails1.SelectedPerson = null;
            ucQuickRowOrder_FactorDetails1.SelectedPersonID = -1;
            ucQuickRowOrder_FactorDetails1.Size = new System.Drawing.Size(686, 109);
            ucQuickRowOrder_FactorDetails1.TabIndex = 1;
            // 
            // ucQuickRowOrder_FactorItems1
            // 
            ucQuickRowOrder_FactorItems1.Dock = DockStyle.Fill;
            ucQuickRowOrder_FactorItems1.Location = new System.Drawing.Point(0, 0);
            ucQuickRowOrder_FactorItems1.Name = "ucQuickRowOrder_FactorItems1";
            ucQuickRowOrder_FactorItems1.Size = new System.Drawing.Size(686, 143);
            ucQuickRowOrder_FactorItems1.TabIndex = 0;
            // 
            // ucQuickRowOrder_FactorSummary1
            // 
            ucQuickRowOrder_FactorSummary1.Dock = DockStyle.Fill;
            ucQuickRowOrder_FactorSummary1.Location = new System.Drawing.Point(0, 0);
            ucQuickRowOrder_FactorSummary1.Name = "ucQuickRowOrder_FactorSummary1";
            ucQuickRowOrder_FactorSummary1.Size = new System.Drawing.Size(686, 80);
            ucQuickRowOrder_FactorSummary1.TabIndex = 0;
            // 
            // frmQuickRowOrder
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(692, 470);
            Controls.Add(groupBox2);
            Controls.Add(groupBox3);
            Controls.Add(groupBox1);
            Controls.Add(radCommandBar1);
            Controls.Add(radStatusStrip1);
            Font = new System.Drawing.Font("Tahoma", 8.25F);
            KeyPreview = true;
            Name = "frmQuickRowOrder";
            RootElement.ApplyShapeToControl = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ثبت سریع سطری فاکتور";
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radStatusStrip1).EndInit();
            ((System.ComponentModel.ISupportInitialize)radCommandBar1).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radStatusStrip2).EndInit();
            groupBox3.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
