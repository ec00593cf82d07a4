/*
 * Edits the single design attached to one order item, changing that item's ORDER_ITEM_DESIGNS list
 * in place so the caller sees the result on the same object. The constructor hands the item to the
 * detail control and wires the handlers. Submit takes the control's design and stores it in the
 * list's first slot, adding it if the list is empty. Delete, after a confirmation, leaves the item
 * with an empty list. The caller reads submitted after the dialog closes to learn whether anything
 * changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    public class frmQuickAddDesign : MyRadForm
    {
        private readonly orderItemsClass relatedOrderItem;
        private RadButton btnCancel;
        private RadButton btnSubmit;
        /// <summary>
        /// Set to true by a submit or a confirmed delete, and to false by a cancel.
        /// </summary>
        public bool submitted = false;
        private ChapyarBT.chapYarDataSet chapYarDataSet;
        private BindingSource usersBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter usersTableAdapter;
        private ToolTip toolTip1;
        private IContainer components = null;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private RadButton btnDeleteDesign;
        private UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
        private RelatedUserControls.OrderItems.UCOrderItemDesignDetails ucOrderItemDesignDetails1;

        public frmQuickAddDesign(orderItemsClass relatedOrderItem)
        {
            InitializeComponent();

            this.relatedOrderItem = relatedOrderItem;

            // Must follow InitializeComponent, which creates the detail control.
            this.ucOrderItemDesignDetails1.SetOrderItem(relatedOrderItem, false);

            SubscribeEvents(true);
        }

        /// <summary>
        /// Adds or removes the same five handlers, so the two lists must be kept in step. The
        /// designer code does not wire any of them.
        /// </summary>
        private void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                this.Load += FrmQuickAddDesign_Load;
                this.btnCancel.Click += btnCancel_Click;
                this.btnSubmit.Click += btnSubmit_Click;
                this.btnDeleteDesign.Click += btnDeleteDesign_Click;
                this.KeyDown += frmQuickAddDesign_KeyDown;
            }
            else
            {
                this.Load -= FrmQuickAddDesign_Load;
                this.btnCancel.Click -= btnCancel_Click;
                this.btnSubmit.Click -= btnSubmit_Click;
                this.btnDeleteDesign.Click -= btnDeleteDesign_Click;
                this.KeyDown -= frmQuickAddDesign_KeyDown;
            }
        }

        private void FrmQuickAddDesign_Load(object sender, EventArgs e)
        {
            // The designer starts the button hidden, so it appears only when the item already has
            // at least one design.
            this.btnDeleteDesign.Visible = (this.relatedOrderItem.ORDER_ITEM_DESIGNS.Count > 0);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.submitted = false;
            this.Close();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            var newDesign = this.ucOrderItemDesignDetails1.GetOrderItemDesign();

            // Only index 0 is written. With two existing designs, [0] is replaced and [1] is kept
            // as it was.
            if (this.relatedOrderItem.ORDER_ITEM_DESIGNS.Count == 0)
                this.relatedOrderItem.ORDER_ITEM_DESIGNS.Add(newDesign);
            else
            {
                this.relatedOrderItem.ORDER_ITEM_DESIGNS[0] = newDesign;
            }

            this.submitted = true;
            this.Close();
        }

        private void frmQuickAddDesign_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the focused control does. Escape or F2 with
            // no modifier key reuses the button handlers, which ignore their null arguments.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                this.btnCancel_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Shift && !e.Control)
            {
                this.btnSubmit_Click(null, null);
            }

            // Every key is forwarded to the detail control, even one that has just closed the
            // form.
            this.ucOrderItemDesignDetails1.OnKeyDown(e);
        }

        private void btnDeleteDesign_Click(object sender, EventArgs e)
        {
            try
            {
                if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف طراحی هستید؟", false, "", RightToLeft.Yes) == DialogResult.Yes)
                {
                    // Assigns a new empty list rather than clearing the old one, so any other
                    // holder of the old list keeps its contents.
                    this.relatedOrderItem.ORDER_ITEM_DESIGNS = new List<orderItemDesignClass>();

                    // A deletion counts as a change the caller must pick up.
                    this.submitted = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // An error is logged and the dialog stays open.
                ExceptionManager.ErrorManager.writeError(ExceptionHandling.classEnum.ChapyarV1_Forms_FormApplication, ExceptionHandling.subErrors.Delete, ex);
            }
        }

        /// <summary>
        /// در صورتی که درگیر از بین بردن منابع استفاده شده بود، در این جا رها شوند
        /// </summary>
        /// <param name="disposing">در صورت وب خواهد بود Dispose چنانچه منابع باید از بین بروند، </param>
        protected override void Dispose(bool disposing)
        {
            // components holds only container-owned parts such as the binding source and the
            // tooltip.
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
            this.components = new System.ComponentModel.Container();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.usersTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnDeleteDesign = new Telerik.WinControls.UI.RadButton();
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.ucOrderItemDesignDetails1 = new BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.UCOrderItemDesignDetails();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteDesign)).BeginInit();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // usersBindingSource
            // 
            this.usersBindingSource.DataMember = "users";
            this.usersBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.Namespace = "http://tempuri.org/chapYarDataSet.xsd";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(349, 259);
            this.btnCancel.MinimumSize = new System.Drawing.Size(92, 24);
            this.btnCancel.Name = "btnCancel";
            // 
            // 
            // 
            this.btnCancel.RootElement.MinSize = new System.Drawing.Size(92, 24);
            this.btnCancel.Size = new System.Drawing.Size(92, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.AutoSize = true;
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(447, 259);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnSubmit.MinimumSize = new System.Drawing.Size(92, 24);
            this.btnSubmit.Name = "btnSubmit";
            // 
            // 
            // 
            this.btnSubmit.RootElement.MinSize = new System.Drawing.Size(92, 24);
            this.btnSubmit.Size = new System.Drawing.Size(92, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // usersTableAdapter
            // 
            this.usersTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(208, 259);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // btnDeleteDesign
            // 
            this.btnDeleteDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteDesign.AutoSize = true;
            this.btnDeleteDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteDesign.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.btnDeleteDesign.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteDesign.Location = new System.Drawing.Point(251, 259);
            this.btnDeleteDesign.MinimumSize = new System.Drawing.Size(92, 24);
            this.btnDeleteDesign.Name = "btnDeleteDesign";
            // 
            // 
            // 
            this.btnDeleteDesign.RootElement.MinSize = new System.Drawing.Size(92, 24);
            this.btnDeleteDesign.Size = new System.Drawing.Size(92, 24);
            this.btnDeleteDesign.TabIndex = 1;
            this.btnDeleteDesign.Text = "حذف طراحی";
            this.btnDeleteDesign.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDeleteDesign.Visible = false;
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel2.ColumnCount = 4;
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.Controls.Add(this.ucOrderItemDesignDetails1, 0, 0);
            this.myTableLayoutPanel2.Controls.Add(this.btnSubmit, 0, 1);
            this.myTableLayoutPanel2.Controls.Add(this.btnHelp1, 3, 1);
            this.myTableLayoutPanel2.Controls.Add(this.btnDeleteDesign, 2, 1);
            this.myTableLayoutPanel2.Controls.Add(this.btnCancel, 1, 1);
            this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTableLayoutPanel2.RowCount = 2;
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.Size = new System.Drawing.Size(545, 286);
            this.myTableLayoutPanel2.TabIndex = 10002;
            // 
            // ucOrderItemDesignDetails1
            // 
            this.ucOrderItemDesignDetails1.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.ucOrderItemDesignDetails1, 4);
            this.ucOrderItemDesignDetails1.Location = new System.Drawing.Point(1, 3);
            this.ucOrderItemDesignDetails1.Name = "ucOrderItemDesignDetails1";
            this.ucOrderItemDesignDetails1.Size = new System.Drawing.Size(541, 246);
            this.ucOrderItemDesignDetails1.TabIndex = 10003;
            // 
            // frmQuickAddDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(545, 286);
            this.Controls.Add(this.myTableLayoutPanel2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmQuickAddDesign";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و ویرایش طراحی";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteDesign)).EndInit();
            this.myTableLayoutPanel2.ResumeLayout(false);
            this.myTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
