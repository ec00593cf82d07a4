/*
 * Edits the file list of one order item inside an order, with a way to undo the changes. The
 * caller sets _order_cart and thisOrderItemIndex before showing the form. Load finds the item by
 * ID, copies its file list into fileList as a backup, and binds the live list to the file control.
 * Submit takes the control's files and deleted IDs. Closing without submit, whether through cancel
 * or the window frame, puts the backup back. FormClosed then lets the control release created
 * files that the final list no longer holds, and disposes config.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;

namespace BELNOREL.ChapyarForms
{
    public class frmQuickAddFile : MyRadForm
    {
        private RadButton btnCancel;
        private RadButton btnSubmit;
        private IContainer components = null;
        public ChapyarBT.BUS.orderClass _order_cart = new ChapyarBT.BUS.orderClass(0);
        public bool submitted = false;
        /// <summary>
        /// Matched against item IDs, not list positions. Load needs an item with this ID, because
        /// indexing [0] of an empty match fails.
        /// </summary>
        public int thisOrderItemIndex = -1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        public List<int> deletedFiles = new List<int>();
        /// <summary>
        /// A new list holding the same file objects, so adding or removing files in the bound list
        /// leaves it unchanged. It does not undo edits made to the file objects themselves.
        /// </summary>
        public List<ChapyarBT.BUS.orderItemFilesClass> fileList = new List<ChapyarBT.BUS.orderItemFilesClass>();
        private ChapyarBT.BUS.configurationClass config = new ChapyarBT.BUS.configurationClass();
        /// <summary>
        /// Replaced in Load by the matching item from _order_cart.
        /// </summary>
        private ChapyarBT.BUS.orderItemsClass thisOIC = new ChapyarBT.BUS.orderItemsClass();

        private Panel panel1;
        private RelatedUserControls.OrderItems.UCOrderItemRelateFiles ucOrderItemRelateFiles1;

        public frmQuickAddFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// F4 and F3 with no modifier key drive the file control's add and open actions.
        /// </summary>
        private void frmQuickAddFile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                this.btnCancel_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Shift && !e.Control)
            {
                this.btnSubmit_Click(null, null);
            }
            else if (e.KeyCode == Keys.F4 && !e.Alt && !e.Shift && !e.Control)
            {
                ucOrderItemRelateFiles1.PerformAddRelateFile();
            }
            else if (e.KeyCode == Keys.F3 && !e.Alt && !e.Shift && !e.Control)
            {
                ucOrderItemRelateFiles1.PerformOpenFile();
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            thisOIC.ORDER_ITEM_FILES = ucOrderItemRelateFiles1.Files;

            this.deletedFiles = ucOrderItemRelateFiles1.DeletedFiles;

            this.submitted = true;
            this.Close();
        }

        private void frmQuickAddFile_Load(object sender, EventArgs e)
        {
            config.select(false, true);
            // If more than one item has this ID, the first is used.
            thisOIC = _order_cart.ORDER_ITEMS.Where(x => x.ID == this.thisOrderItemIndex).ToList()[0];

            foreach (var f in thisOIC.ORDER_ITEM_FILES)
            {
                fileList.Add(f);
            }

            ucOrderItemRelateFiles1.Bind(thisOIC.ORDER_ITEM_FILES, this.thisOrderItemIndex, config);

            // Runs after Bind, so the control already holds the list and the config.
            ucOrderItemRelateFiles1.SetDefaultChapOneFromConfig();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            thisOIC.ORDER_ITEM_FILES = fileList;

            this.submitted = false;
            this.Close();
        }

        private void frmQuickAddFile_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Also covers closing by the title bar. After cancel, this repeats the restore with no
            // further effect.
            if (!this.submitted)
            {
                thisOIC.ORDER_ITEM_FILES = fileList;
            }
            else
            {
                this.deletedFiles = ucOrderItemRelateFiles1.DeletedFiles;
            }

            // Receives the list that survives, either the restored backup or the submitted list.
            ucOrderItemRelateFiles1.ReleaseUnretainedCreatedFiles(thisOIC.ORDER_ITEM_FILES);

            config.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// این متد مورد نیاز برای پشتیبانی از طراح است - محتوای این متد را با ویرایشگر کد اصلاح نکنید
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucOrderItemRelateFiles1 = new BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.UCOrderItemRelateFiles();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(646, 4);
            this.btnCancel.MinimumSize = new System.Drawing.Size(92, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.btnCancel.RootElement.MinSize = new System.Drawing.Size(92, 24);
            this.btnCancel.Size = new System.Drawing.Size(92, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.AutoSize = true;
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(744, 4);
            this.btnSubmit.MinimumSize = new System.Drawing.Size(92, 24);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.btnSubmit.RootElement.MinSize = new System.Drawing.Size(92, 24);
            this.btnSubmit.Size = new System.Drawing.Size(92, 24);
            this.btnSubmit.TabIndex = 5;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(6, 4);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 335);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(839, 31);
            this.panel1.TabIndex = 10001;
            // 
            // ucOrderItemRelateFiles1
            // 
            this.ucOrderItemRelateFiles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrderItemRelateFiles1.Location = new System.Drawing.Point(0, 0);
            this.ucOrderItemRelateFiles1.Name = "ucOrderItemRelateFiles1";
            this.ucOrderItemRelateFiles1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrderItemRelateFiles1.Size = new System.Drawing.Size(839, 335);
            this.ucOrderItemRelateFiles1.TabIndex = 0;
            // 
            // frmQuickAddFile
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 366);
            this.Controls.Add(this.ucOrderItemRelateFiles1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmQuickAddFile";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و ویرایش سریع فایل";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQuickAddFile_FormClosed);
            this.Load += new System.EventHandler(this.frmQuickAddFile_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmQuickAddFile_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
