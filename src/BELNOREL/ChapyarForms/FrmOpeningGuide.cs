/*
 * A dialog offers two opening options as radio buttons, and only the panel for the option just
 * toggled is enabled. On submit, the previous-year option reads the newest inactive accYear row's
 * RelatedDB, stores it as the SQL catalog in dataBaseInfo, and starts ChapyarManager.exe. The
 * from-scratch option just closes the form. Clicking submit does nothing when no option is
 * checked, the executable is absent, no row matches, or RelatedDB is empty.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Tools.ProcessTools;
using System;
using System.IO;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    public class FrmOpeningGuide : RelatedUserControls.MyRadForm
    {
        #region ** Constructor
        public FrmOpeningGuide()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the radios and button it hooks are only
            // created there.
            SubscribeEvents();
        }
        #endregion

        #region ** EventSubscriber
        void SubscribeEvents()
        {
            // Both radios share one handler, which relies on tab order to find each radio's panel.
            this.startFromScratch.CheckStateChanged += RadioOptions_CheckStateChanged;
            this.startFromPreYear.CheckStateChanged += RadioOptions_CheckStateChanged;

            this.btnSubmit.Click += BtnSubmit_Click;
        }

        void BtnSubmit_Click(object sender, EventArgs e)
        {
            if (this.startFromPreYear.IsChecked)
            {
                // The relative path is resolved against the process's current working directory.
                if (File.Exists("ChapyarManager.exe"))
                {
                    var objAccYear = new accYearClass();
                    // The finally block closes the connection even if the query, the settings save
                    // or the process launch throws; the exception still reaches the caller.
                    try
                    {
                        objAccYear.openConnection();
                        // TOP (1) with ORDER BY id DESC returns at most one row: the inactive year
                        // with the highest id.
                        var lstAccYear = objAccYear.getList(objAccYear.RunReaderQuery("SELECT TOP (1) RelatedDB FROM accYear WHERE isActive = 0 ORDER BY id DESC;"));
                        if (lstAccYear.Count > 0)
                        {
                            var relatedDB = lstAccYear[0].RELATED_DB;
                            if (!string.IsNullOrEmpty(relatedDB))
                            {
                                // The catalog is persisted before the external process starts, and
                                // this form is left open afterwards.
                                dataBaseInfo.MsSqlCatalog = relatedDB;
                                dataBaseInfo.Save();
                                ProcessTools.OpenProcess("ChapyarManager.exe", "RestartChapyar conclusion", false, false);
                            }
                        }
                    }
                    finally
                    {
                        objAccYear.closeConnection();
                    }
                }
            }
            else if (this.startFromScratch.IsChecked)
            {
                // Nothing else happens on this path, so the form simply closes.
                this.Close();
            }
        }

        /// <summary>
        /// Runs on both checking and unchecking either radio, so the panel left enabled belongs to
        /// whichever radio raised the last event.
        /// </summary>
        void RadioOptions_CheckStateChanged(object sender, EventArgs e)
        {
            this.pnlStartFromPreYear.Enabled = false;
            this.pnlStartFromScratch.Enabled = false;
            // With TabIndex 0 to 3 set as scratch radio, scratch panel, pre-year radio, pre-year
            // panel, the next control after each radio is its own panel.
            this.GetNextControl(sender as Control, true).Enabled = true;
        }
        #endregion

        #region ** Designer
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.MyRadRadioButton startFromScratch;
        private BELNOREL.UserControls.InheritedControls.MyRadRadioButton startFromPreYear;
        private FlowLayoutPanel pnlStartFromScratch;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel1;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel2;
        private FlowLayoutPanel pnlStartFromPreYear;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel6;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel7;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel8;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel3;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSubmit;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel4;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel5;
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ** Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.pnlStartFromPreYear = new System.Windows.Forms.FlowLayoutPanel();
            this.myLabel6 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.myLabel7 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.myLabel8 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.startFromScratch = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.startFromPreYear = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.pnlStartFromScratch = new System.Windows.Forms.FlowLayoutPanel();
            this.myLabel1 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.myLabel2 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.myLabel3 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.btnSubmit = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.myLabel4 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.myLabel5 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.myTableLayoutPanel1.SuspendLayout();
            this.pnlStartFromPreYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startFromScratch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startFromPreYear)).BeginInit();
            this.pnlStartFromScratch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.ColumnCount = 1;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.Controls.Add(this.pnlStartFromPreYear, 0, 3);
            this.myTableLayoutPanel1.Controls.Add(this.startFromScratch, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.startFromPreYear, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.pnlStartFromScratch, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.btnSubmit, 0, 4);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTableLayoutPanel1.RowCount = 5;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(613, 357);
            this.myTableLayoutPanel1.TabIndex = 0;
            // 
            // pnlStartFromPreYear
            // 
            this.pnlStartFromPreYear.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlStartFromPreYear.Controls.Add(this.myLabel6);
            this.pnlStartFromPreYear.Controls.Add(this.myLabel5);
            this.pnlStartFromPreYear.Controls.Add(this.myLabel7);
            this.pnlStartFromPreYear.Controls.Add(this.myLabel8);
            this.pnlStartFromPreYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStartFromPreYear.Enabled = false;
            this.pnlStartFromPreYear.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlStartFromPreYear.Location = new System.Drawing.Point(3, 190);
            this.pnlStartFromPreYear.Name = "pnlStartFromPreYear";
            this.pnlStartFromPreYear.Size = new System.Drawing.Size(607, 133);
            this.pnlStartFromPreYear.TabIndex = 3;
            // 
            // myLabel6
            // 
            this.myLabel6.Location = new System.Drawing.Point(319, 3);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(281, 15);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "در صورت انتخاب این گزینه، گام‌های بعدی به شرح زیر است:";
            this.myLabel6.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.myLabel6.UseCompatibleTextRendering = false;
            // 
            // myLabel7
            // 
            this.myLabel7.Location = new System.Drawing.Point(243, 45);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(357, 15);
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "◀️ پس از ورود به برنامه، فرم عملیات سال مالی به طور خودکار باز خواهد شد";
            this.myLabel7.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.myLabel7.UseCompatibleTextRendering = false;
            // 
            // myLabel8
            // 
            this.myLabel8.Location = new System.Drawing.Point(199, 66);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(401, 15);
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Text = "◀️ در این فرم سال روی دکمه‌ی بستن سال مالی کلیک کنید و مراحل را تا انتها دنبال کنید";
            this.myLabel8.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.myLabel8.UseCompatibleTextRendering = false;
            // 
            // startFromScratch
            // 
            this.startFromScratch.Location = new System.Drawing.Point(366, 3);
            this.startFromScratch.Name = "startFromScratch";
            this.startFromScratch.Size = new System.Drawing.Size(244, 18);
            this.startFromScratch.TabIndex = 0;
            this.startFromScratch.Tag = "OpeningApproach";
            this.startFromScratch.Text = "ثبت سند افتتاحیه بدون توجه به سال مالی گذشته";
            // 
            // startFromPreYear
            // 
            this.startFromPreYear.Location = new System.Drawing.Point(347, 166);
            this.startFromPreYear.Name = "startFromPreYear";
            this.startFromPreYear.Size = new System.Drawing.Size(263, 18);
            this.startFromPreYear.TabIndex = 2;
            this.startFromPreYear.Tag = "OpeningApproach";
            this.startFromPreYear.Text = "ثبت سند افتتاحیه بر مبنای اطلاعات مالی سال گذشته";
            // 
            // pnlStartFromScratch
            // 
            this.pnlStartFromScratch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlStartFromScratch.Controls.Add(this.myLabel1);
            this.pnlStartFromScratch.Controls.Add(this.myLabel4);
            this.pnlStartFromScratch.Controls.Add(this.myLabel2);
            this.pnlStartFromScratch.Controls.Add(this.myLabel3);
            this.pnlStartFromScratch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStartFromScratch.Enabled = false;
            this.pnlStartFromScratch.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlStartFromScratch.Location = new System.Drawing.Point(3, 27);
            this.pnlStartFromScratch.Name = "pnlStartFromScratch";
            this.pnlStartFromScratch.Size = new System.Drawing.Size(607, 133);
            this.pnlStartFromScratch.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.Location = new System.Drawing.Point(308, 3);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(292, 15);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "در صورت انتخاب این گزینه، گام‌های بعدی به صورت زیر است:";
            this.myLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.myLabel1.UseCompatibleTextRendering = false;
            // 
            // myLabel2
            // 
            this.myLabel2.Location = new System.Drawing.Point(376, 45);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(224, 15);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "◀️  کلیک بر روی گزینه‌ی انتهای عملیات افتتاحیه";
            this.myLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.myLabel2.UseCompatibleTextRendering = false;
            // 
            // myLabel3
            // 
            this.myLabel3.Location = new System.Drawing.Point(254, 66);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(346, 15);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "ℹ️  برای دریافت اطلاعات بیشتر از گزینه‌ی آموزش افتتاحیه استفاده نمایید";
            this.myLabel3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.myLabel3.UseCompatibleTextRendering = false;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(530, 329);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSubmit.Size = new System.Drawing.Size(80, 24);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "تایید";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // myLabel4
            // 
            this.myLabel4.Location = new System.Drawing.Point(333, 24);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(267, 15);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "◀️ ورود اطلاعات افتتاحیه از طریق فرم‌های در حال نمایش";
            this.myLabel4.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.myLabel4.UseCompatibleTextRendering = false;
            // 
            // myLabel5
            // 
            this.myLabel5.Location = new System.Drawing.Point(272, 24);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(328, 15);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "◀️ برنامه ریستارت خواهد شد و آماده‌ی ورود به سال مالی گذشته است";
            this.myLabel5.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.myLabel5.UseCompatibleTextRendering = false;
            // 
            // FrmOpeningGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 357);
            this.Controls.Add(this.myTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmOpeningGuide";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Text = "انتخاب شیوه‌ی افتتاحیه";
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            this.pnlStartFromPreYear.ResumeLayout(false);
            this.pnlStartFromPreYear.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startFromScratch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startFromPreYear)).EndInit();
            this.pnlStartFromScratch.ResumeLayout(false);
            this.pnlStartFromScratch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
