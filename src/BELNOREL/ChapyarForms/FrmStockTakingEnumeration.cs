/*
 * A dialog that creates a stock-taking enumeration record or renames an existing one. The caller
 * sets ID before showing the form: -1 means a new record, and any other value makes Load fetch
 * that record through _stec and show its name. On submit the form inserts or updates through the
 * same _stec instance, then closes. Submitted tells the caller whether a save happened.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;

namespace BELNOREL.ChapyarForms
{
    public class FrmStockTakingEnumeration : RelatedUserControls.MyRadForm
    {
        private TableLayoutPanel tableLayoutPanel1;
        private ucFormOperations ucFormOperations1;
        private GroupBox groupBox1;
        /// <summary>
        /// -1 selects insert mode, so an existing ID must be assigned before the Load event fires.
        /// </summary>
        public int ID { get; set; } = -1;

        private UserControls.InheritedControls.farsiTextBox txtName;
        private Label label1;

        readonly StockTakingEnumerationClass _stec = new StockTakingEnumerationClass();
        private System.ComponentModel.IContainer components = null;

        public FrmStockTakingEnumeration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set to true only when a save leaves ID positive, and to false on cancel. It is left
        /// untouched when a save throws.
        /// </summary>
        public bool Submitted { get; set; }

        private void frmStockTakingEnumeration_Load(object sender, EventArgs e)
        {
            try
            {
                if (ID != -1)
                {
                    _stec.select(ID);
                    txtName.Text = _stec.NAME;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmStockTakingEnumeration, subErrors.frmStockTakingEnumeration_Enumeraton_Load, ex);
                // After a load failure is logged, Close is queued through BeginInvoke instead of
                // being called directly inside the Load handler.
                EndInvoke(BeginInvoke(new MethodInvoker(Close)));
            }
        }

        private void ucFormOperations1_BtnSubmit_Clicked(object sender, EventArgs e)
        {
            try
            {
                if (ID == -1)
                {
                    ID = _stec.insert(txtName.Text, StockTakingStatusEnum.EnumerationStarted, DateTime.MinValue, DateTime.MinValue);
                }
                else
                {
                    _stec.update(ID, txtName.Text, StockTakingStatusEnum.Undefined, DateTime.MinValue);
                }
                // If insert returns zero or a negative value, the form stays open and Submitted is
                // unchanged.
                if (ID > 0)
                {
                    Submitted = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The form stays open after a logged failure, so the user can retry or cancel.
                ErrorManager.writeError(classEnum.frmStockTakingEnumeration, subErrors.fromStockTakingEnumeration_Enumeration_btnSubmit_Clicked, ex);
            }

        }

        private void ucFormOperations1_BtnCancel_Clicked(object sender, EventArgs e)
        {
            Submitted = false;
            Close();
        }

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucFormOperations1 = new BELNOREL.ChapyarForms.FormHelper.ucFormOperations();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ucFormOperations1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(393, 91);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucFormOperations1
            // 
            this.ucFormOperations1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.ucFormOperations1.Location = new System.Drawing.Point(3, 58);
            this.ucFormOperations1.Name = "ucFormOperations1";
            this.ucFormOperations1.ShowBtnAdd = false;
            this.ucFormOperations1.ShowBtnCancel = true;
            this.ucFormOperations1.ShowBtnDelete = false;
            this.ucFormOperations1.ShowBtnEdit = false;
            this.ucFormOperations1.ShowBtnHelp = true;
            this.ucFormOperations1.ShowBtnSubmit = true;
            this.ucFormOperations1.Size = new System.Drawing.Size(387, 30);
            this.ucFormOperations1.TabIndex = 1;
            this.ucFormOperations1.BtnSubmit_Clicked += new System.EventHandler(this.ucFormOperations1_BtnSubmit_Clicked);
            this.ucFormOperations1.BtnCancel_Clicked += new System.EventHandler(this.ucFormOperations1_BtnCancel_Clicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(387, 49);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(295, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام دوره شمارش:";
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(6, 16);
            this.txtName.MaxScaleDigits = 4;
            this.txtName.MONEY = false;
            this.txtName.Name = "txtName";
            this.txtName.NUMERIC = false;
            this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.SELECT_ALL_ON_FOCUS = true;
            this.txtName.Size = new System.Drawing.Size(283, 20);
            this.txtName.TabIndex = 0;
            // 
            // FrmStockTakingEnumeration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 91);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmStockTakingEnumeration";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دوره شمارش";
            this.Load += new System.EventHandler(this.frmStockTakingEnumeration_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
