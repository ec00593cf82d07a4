/*
 * Lists payment results in a read-only grid with amount, masked card number and trace number
 * columns, a bottom row summing the amounts, and a pinned delete command column. The constructor
 * builds the grid, then binds the caller's list to it. A command-cell click removes the current
 * row from that list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Pos.Infrastructure;

using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms {

    public class FrmPosTransactionDetails :
        MyRadForm {

        private readonly BindingSource posResultBindingSource;
        private TableLayoutPanel tableLayoutPanel1;
        private MyRadGridView dgvData;
        private MyRadGridView MasterTemplate;
        private IContainer components = null;

        public FrmPosTransactionDetails(List<IPosResult> posResults) {
            // Must run before the binding below, because dgvData is only created inside
            // InitializeComponent.
            InitializeComponent();
            // The list goes through a BindingSource so that removals refresh the grid and its
            // amount total.
            this.posResultBindingSource = new BindingSource();
            this.posResultBindingSource.DataSource = posResults;
            this.dgvData.DataSource = this.posResultBindingSource;
            this.dgvData.CommandCellClick += DgvData_CommandCellClick;
        }

        private void DgvData_CommandCellClick(object sender, GridViewCellEventArgs e) {
            // Deletes the current row's payment from the caller's posResults list itself, since
            // the binding source wraps that list rather than a copy.
            this.posResultBindingSource.RemoveCurrent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The summary item shares the name "Amount" with the amount column, which is what ties its
        /// Sum to that column's values.
        /// </summary>
        private void InitializeComponent() {
            GridViewTextBoxColumn amountColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn cardNumberColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn traceNumberColumn = new GridViewTextBoxColumn();
            GridViewCommandColumn deleteColumn = new GridViewCommandColumn();
            GridViewSummaryItem amountSummaryItem = new GridViewSummaryItem();
            TableViewDefinition tableViewDefinition = new TableViewDefinition();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dgvData = new MyRadGridView();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.dgvData).BeginInit();
            ((ISupportInitialize)this.dgvData.MasterTemplate).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.dgvData, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 84.88889F));
            this.tableLayoutPanel1.Size = new Size(523, 331);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.BackColor = SystemColors.Control;
            this.dgvData.ChooseColumnName = "MyChooseColumn";
            this.dgvData.ChoosedColumnFieldName = "";
            this.tableLayoutPanel1.SetColumnSpan(this.dgvData, 4);
            this.dgvData.Cursor = Cursors.Default;
            this.dgvData.DeleteColor = Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Dock = DockStyle.Top;
            this.dgvData.Font = new Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = SystemColors.ControlText;
            this.dgvData.ImeMode = ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = true;
            this.dgvData.Location = new Point(3, 3);
            // 
            // dgvData.MasterTemplate
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowColumnReorder = false;
            this.dgvData.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            amountColumn.EnableExpressionEditor = false;
            amountColumn.FieldName = "Amount";
            amountColumn.HeaderText = "مبلغ";
            amountColumn.Name = "Amount";
            amountColumn.TextAlignment = ContentAlignment.MiddleCenter;
            amountColumn.Width = 128;
            cardNumberColumn.EnableExpressionEditor = false;
            cardNumberColumn.FieldName = "CardNumberMask";
            cardNumberColumn.HeaderText = "شماره کارت";
            cardNumberColumn.Name = "CardNumberMask";
            cardNumberColumn.TextAlignment = ContentAlignment.MiddleCenter;
            cardNumberColumn.Width = 180;
            traceNumberColumn.EnableExpressionEditor = false;
            traceNumberColumn.FieldName = "TraceNumber";
            traceNumberColumn.HeaderText = "کد پیگیری";
            traceNumberColumn.Name = "TraceNumber";
            traceNumberColumn.TextAlignment = ContentAlignment.MiddleCenter;
            traceNumberColumn.Width = 135;
            deleteColumn.EnableExpressionEditor = false;
            deleteColumn.HeaderText = "حذف تراکنش؟";
            deleteColumn.IsPinned = true;
            deleteColumn.Name = "Delete";
            deleteColumn.PinPosition = PinnedColumnPosition.Left;
            deleteColumn.VisibleInColumnChooser = false;
            deleteColumn.Width = 76;
            this.dgvData.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                amountColumn,
                cardNumberColumn,
                traceNumberColumn,
                deleteColumn});
            this.dgvData.MasterTemplate.EnableGrouping = false;
            this.dgvData.MasterTemplate.ShowRowHeaderColumn = false;
            amountSummaryItem.Aggregate = GridAggregateFunction.Sum;
            amountSummaryItem.AggregateExpression = null;
            amountSummaryItem.FormatString = "{0}";
            amountSummaryItem.Name = "Amount";
            this.dgvData.MasterTemplate.SummaryRowsBottom.Add(new GridViewSummaryRowItem(new GridViewSummaryItem[] {
                amountSummaryItem}));
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.ShowRowNumber = false;
            this.dgvData.Size = new Size(517, 325);
            this.dgvData.TabIndex = 13;
            this.dgvData.TableName = null;
            this.dgvData.Text = "myRadGridView1";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            // 
            // FrmPosTransactionDetails
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(523, 331);
            this.Controls.Add(this.tableLayoutPanel1);
            this.EnableKeyMap = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmPosTransactionDetails";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "فهرست تراکنش\u200Cهای کارتخوان";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.dgvData.MasterTemplate).EndInit();
            ((ISupportInitialize)this.dgvData).EndInit();
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
