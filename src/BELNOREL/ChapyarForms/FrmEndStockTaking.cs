/*
 * Ends a stock-counting period. The form shows the period's name and lets the user edit the stock
 * document description. On submit it calls the static EndStockTaking, which reads the period's
 * count rows and then, in one transaction, writes a stock document, logs every counted difference
 * and marks the rows and the period as counted. A failure is logged by ErrorManager, and Submitted
 * then stays false.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using ChapyarHelper.ChapyarSystem.Enums;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// پایان انبارگردانی: اختلاف شمارش با موجودی هر کالا در یک سند انبار ثبت می‌شود و دوره شمارش بسته می‌شود
    /// </summary>
    public class FrmEndStockTaking : RelatedUserControls.MyRadForm
    {
        private TableLayoutPanel tableLayoutPanel1;
        private ucFormOperations ucFormOperations1;
        private GroupBox groupBox1;
        private UserControls.InheritedControls.farsiTextBox txtDescription;
        private Label label1;
        private Label lblEnumeration;
        private System.ComponentModel.IContainer components = null;

        readonly StockTakingEnumerationClass _stec = new StockTakingEnumerationClass();

        /// <summary>
        /// The counting period to end; FrmManageStockTaking sets it before ShowDialog.
        /// </summary>
        public int EnumerationID { get; set; } = -1;

        /// <summary>
        /// True only once the stock document was written and the period closed.
        /// </summary>
        public bool Submitted { get; set; }

        public FrmEndStockTaking()
        {
            InitializeComponent();
        }

        private void FrmEndStockTaking_Load(object sender, EventArgs e)
        {
            try
            {
                // An exception from select or from the two text lines is logged, and the form then
                // closes itself.
                _stec.select(EnumerationID);
                lblEnumeration.Text = "دوره شمارش: " + _stec.NAME;
                txtDescription.Text = "انبارگردانی " + _stec.NAME;
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmEndStockTaking, subErrors.formLoad, ex);
                EndInvoke(BeginInvoke(new MethodInvoker(Close)));
            }
        }

        private void ucFormOperations1_BtnSubmit_Clicked(object sender, EventArgs e)
        {
            try
            {
                // If EndStockTaking throws, Submitted stays false, the error is logged and the
                // form stays open; the transaction inside is disposed without Complete.
                int sanadAnbarID = EndStockTaking(EnumerationID, txtDescription.Text);
                Submitted = true;
                tools.showMessageBox("پیام", "انبارگردانی با سند انبار شماره " + sanadAnbarID + " به پایان رسید");
                Close();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmEndStockTaking, subErrors.btnSubmit_Click, ex, true);
            }
        }

        private void ucFormOperations1_BtnCancel_Clicked(object sender, EventArgs e)
        {
            Submitted = false;
            Close();
        }

        /// <summary>
        /// In one transaction: a stock document for the period, one line for each row whose count
        /// differs from its balance (the surplus comes in, the shortage goes out, at the row's buy
        /// price; goods of a multi unit by quantity, the others by area), then the rows and the
        /// period are marked counted. Returns the document's id.
        /// </summary>
        public static int EndStockTaking(int enumerationID, string description)
        {
            var stc = new StockTakingClass();
            stc.openConnection();
            var rows = stc.getList(stc.selectRelToColumn(StockTakingEnum.enumerationID.ToString(), enumerationID));
            stc.closeConnection();

            // Every write from the document insert to the period status runs in this scope.
            // Complete is called only after the last update, so an exception anywhere leaves the
            // scope uncompleted.
            using (var transaction = dataBaseUtils.getTransaction())
            {
                // The server time is taken once and used for the document and for every log line,
                // so they all share one entry date.
                DateTime entryDate = dataBaseUtils.get_server_current_dateTime();
                var sac = new sanadAnbarClass();
                int sanadAnbarID = sac.insert(enumerationID, refTypeEnum.StockTakingEnumeration, description, StuffTypeEnum.Kala, entryDate);
                var klc = new kalaLogClass();
                // Deleted rows are neither logged nor marked counted. Every other row is marked
                // counted, even when its difference is zero.
                foreach (var row in rows.Where(r => r.STATUS != StockTakingStatusEnum.Deleted))
                {
                    // A STUFF that is not a kalaClass, null included, falls back to a new
                    // kalaClass, whose VAHED_TYPE then picks the branch.
                    var kala = row.STUFF as kalaClass ?? new kalaClass();
                    bool byQty = kala.VAHED_TYPE == vahedTypeEnum.multi;
                    // Multi-unit goods compare counted and actual quantity, and all others compare
                    // metraj. For example, a count of 7 against an actual 10 gives -3, a shortage.
                    decimal difference = byQty ? row.COUNTED_QTY - row.ACTUAL_QTY : row.COUNTED_METRAJ - row.ACTUAL_METRAJ;
                    if (difference != 0)
                    {
                        // Quantity goods log |difference| units with zero metraj, and others log
                        // one unit whose metraj is |difference|. For example, a difference of -3
                        // with AMOUNT_IN_VAHED 12 and BUY_PRICE 5 gives qty 3, overallQty 36 and
                        // overallPrice 15.
                        decimal qty = byQty ? Math.Abs(difference) : 1;
                        decimal metraj = byQty ? 0 : Math.Abs(difference);
                        decimal overallQty = byQty ? kala.AMOUNT_IN_VAHED * qty : metraj;
                        decimal overallPrice = row.BUY_PRICE * (byQty ? qty : metraj);
                        // A positive difference fills the incoming arguments and zeroes the
                        // outgoing ones, and a negative one does the reverse, so each line is
                        // wholly in or wholly out.
                        bool isIn = difference > 0;
                        klc.insert(sanadAnbarID, row.STUFF_ID, row.STORE_ID, row.ID, refTypeEnum.StockTaking,
                            isIn ? row.COUNTED_WIDTH : 0, isIn ? row.COUNTED_HEIGHT : 0, isIn ? metraj : 0, isIn ? qty : 0,
                            isIn ? kala.AMOUNT_IN_VAHED : 0, isIn ? overallQty : 0, isIn ? row.BUY_PRICE : 0, isIn ? overallPrice : 0,
                            isIn ? 0 : row.COUNTED_WIDTH, isIn ? 0 : row.COUNTED_HEIGHT, isIn ? 0 : metraj, isIn ? 0 : qty,
                            isIn ? 0 : kala.AMOUNT_IN_VAHED, isIn ? 0 : overallQty, isIn ? 0 : row.BUY_PRICE, isIn ? 0 : overallPrice,
                            -1, row.STUFF_TYPE, -1, kala.VAHED_ID, row.STUFF_ID,
                            isIn ? kala.AMOUNT_IN_VAHED : 0, isIn ? 0 : kala.AMOUNT_IN_VAHED,
                            MathOperationTypeEnum.Multiply, MathOperationTypeEnum.Multiply,
                            isIn ? overallQty : 0, isIn ? 0 : overallQty,
                            description, kala.PRICE_CALC_TYPE, entryDate);
                    }
                    stc.updateColumn(row.ID, StockTakingEnum.status.ToString(), (int)StockTakingStatusEnum.Counted);
                }
                new StockTakingEnumerationClass().updateColumn(enumerationID, StockTakingEnumerationEnum.status.ToString(), (int)StockTakingStatusEnum.Counted);
                transaction.Complete();
                return sanadAnbarID;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a one-column table with the description group on top and the submit and cancel
        /// bar below, and wires both button events and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucFormOperations1 = new BELNOREL.ChapyarForms.FormHelper.ucFormOperations();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblEnumeration = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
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
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(393, 111);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucFormOperations1
            // 
            this.ucFormOperations1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormOperations1.Name = "ucFormOperations1";
            this.ucFormOperations1.ShowBtnAdd = false;
            this.ucFormOperations1.ShowBtnCancel = true;
            this.ucFormOperations1.ShowBtnDelete = false;
            this.ucFormOperations1.ShowBtnEdit = false;
            this.ucFormOperations1.ShowBtnHelp = false;
            this.ucFormOperations1.ShowBtnSubmit = true;
            this.ucFormOperations1.Size = new System.Drawing.Size(387, 30);
            this.ucFormOperations1.TabIndex = 1;
            this.ucFormOperations1.BtnSubmit_Clicked += new System.EventHandler(this.ucFormOperations1_BtnSubmit_Clicked);
            this.ucFormOperations1.BtnCancel_Clicked += new System.EventHandler(this.ucFormOperations1_BtnCancel_Clicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblEnumeration);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblEnumeration
            // 
            this.lblEnumeration.AutoSize = true;
            this.lblEnumeration.Location = new System.Drawing.Point(6, 18);
            this.lblEnumeration.Name = "lblEnumeration";
            this.lblEnumeration.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 48);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "شرح سند انبار:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(6, 45);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(283, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // FrmEndStockTaking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 111);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmEndStockTaking";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پایان انبارگردانی";
            this.Load += new System.EventHandler(this.FrmEndStockTaking_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
