/*
 * Shows the headings that the settlement service reports as deleted but still unsettled for one
 * accounting year, and lets the user leave with OK only once that list is empty. RefreshGrid loads
 * the list into a BindingSource that the grid reads, and runs on load, on F5, on the refresh
 * button and after each manage form closes. A row's command cell opens the manage form inside the
 * conclusion-source database for that year, then reloads the grid. The caller reads Submitted or
 * DialogResult to learn whether the user continued or cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelsaNex.Business.Accounting;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.ValueObject.Accounting;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public class FrmSettleDeletedSarfasl : MyRadForm
    {
        private readonly accYearClass _accYear;
        private readonly DeletedSarfaslSettlementService _settlementService;
        private readonly BindingSource _bindingSource = new BindingSource();
        /// <summary>
        /// Holds the list last returned by the service; RefreshGrid and BtnContinue_Click both read
        /// its Count, so replacing it outside RefreshGrid would put the button state and the guard
        /// out of step.
        /// </summary>
        private List<DeletedSarfaslSettlementVO> _items = new List<DeletedSarfaslSettlementVO>();
        private System.ComponentModel.IContainer components = null;
        private MyTableLayoutPanel myTableLayoutPanel1;
        private MyLabel lblDescription;
        private MyRadButton btnRefresh;
        private MyRadGridView dgvData;
        private MyRadButton btnContinue;
        private MyRadButton btnCancel;
        #region Constructors
        public FrmSettleDeletedSarfasl(accYearClass accYear)
        {
            _accYear = accYear;
            _settlementService = new DeletedSarfaslSettlementService(accYear);
            InitializeComponent();
            // Lets the form's KeyDown see Escape and F5 before the focused control, such as the
            // grid, handles them.
            KeyPreview = true;

            dgvData.DataSource = _bindingSource;
            dgvData.CommandCellClick += DgvData_CommandCellClick;
            dgvData.CellFormatting += DgvData_CellFormatting;
            btnContinue.Click += BtnContinue_Click;
            btnCancel.Click += BtnCancel_Click;
            btnRefresh.Click += BtnRefresh_Click;
        }
        #endregion Constructors

        #region Props
        /// <summary>
        /// Set to true only when BtnContinue_Click passes its guard; it stays false on cancel,
        /// Escape, or any other close.
        /// </summary>
        public bool Submitted { get; private set; }
        #endregion Props

        #region Events

        private void FrmSettleDeletedSarfasl_Load(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void FrmSettleDeletedSarfasl_KeyDown(object sender, KeyEventArgs e)
        {
            if (Tools.KeyTools.IsKey(Keys.Escape, e))
            {
                CancelAndClose();
                e.Handled = true;
            }
            else if (Tools.KeyTools.IsKey(Keys.F5, e))
            {
                RefreshGrid();
            }
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            CancelAndClose();
        }

        private void BtnContinue_Click(object sender, EventArgs e)
        {
            // Repeats the rule that RefreshGrid applies through btnContinue.Enabled, so the form
            // never closes with OK while any row remains.
            if (_items.Count > 0)
                return;

            Submitted = true;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void CancelAndClose()
        {
            Submitted = false;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void DgvData_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // Only the column named OpenManageForm opens a form; clicks in any other column are
            // ignored.
            if (e.Column == null || e.Column.Name != "OpenManageForm")
                return;

            var row = e.Row?.DataBoundItem as DeletedSarfaslSettlementVO;
            // Rows that cannot open a manage form are skipped here, and DgvData_CellFormatting
            // also hides their button.
            if (row == null || !row.CanOpenManageForm)
                return;

            // The manage form runs inside the conclusion-source database context of this form's
            // year, keyed by the row's owner type and code.
            AccYearConclusionHelper.ExecuteInConclusionSourceDatabase(_accYear, () =>
            {
                DeletedSarfaslManageFormOpener.ShowManageForm(row.OwnerType, row.SarfaslCode);
            });
            // Reloading afterwards shows balances changed in the manage form and updates the
            // Continue button to match the new list.
            RefreshGrid();
        }

        private void DgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column == null)
                return;

            if (e.Column.Name == "OpenManageForm")
            {
                var cell = e.CellElement as GridCommandCellElement;
                if (cell == null)
                    return;

                var row = e.Row?.DataBoundItem as DeletedSarfaslSettlementVO;
                var canOpenManageForm = row != null && row.CanOpenManageForm;
                cell.CommandButton.Enabled = canOpenManageForm;
                cell.CommandButton.Visibility = canOpenManageForm
                    ? Telerik.WinControls.ElementVisibility.Visible
                    : Telerik.WinControls.ElementVisibility.Hidden;
                cell.CommandButton.Image = Properties.Resources.edit4;
                cell.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                cell.CommandButton.Text = string.Empty;
                return;
            }

            if (e.Column.Name != "Balance")
                return;

            var vo = e.Row?.DataBoundItem as DeletedSarfaslSettlementVO;
            if (vo == null)
                return;

            // Cell elements are reused across rows, so local colour, fill and gradient are cleared
            // first; without this, a zero-balance cell could keep the colour of a row drawn
            // earlier.
            e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.CellElement.ResetValue(LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);

            // A zero balance keeps the default look; for example, 1,500 turns light green and
            // -1,500 light pink.
            if (vo.Balance == 0)
                return;

            e.CellElement.DrawFill = true;
            e.CellElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            e.CellElement.BackColor = vo.Balance > 0 ? Color.LightGreen : Color.LightPink;
        }
        #endregion Events

        #region Methods

        private void RefreshGrid()
        {
            _items = _settlementService.GetUnsettledDeletedHeadings();
            // Clearing DataSource first makes the BindingSource drop the old list and rebind, even
            // if the service returns the same list instance.
            _bindingSource.DataSource = null;
            _bindingSource.DataSource = _items;
            // Three unsettled rows leave Continue disabled; an empty list enables it.
            btnContinue.Enabled = _items.Count == 0;
        }
        #endregion Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column names Balance and OpenManageForm must match the strings the formatting and click
        /// handlers test, and each FieldName binds to a DeletedSarfaslSettlementVO property.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.lblDescription = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.btnRefresh = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.btnContinue = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnCancel = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContinue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // myTableLayoutPanel1
            this.myTableLayoutPanel1.ColumnCount = 3;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.lblDescription, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.btnRefresh, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.dgvData, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.btnContinue, 1, 3);
            this.myTableLayoutPanel1.Controls.Add(this.btnCancel, 2, 3);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTableLayoutPanel1.RowCount = 4;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(1069, 541);
            this.myTableLayoutPanel1.TabIndex = 0;
            // lblDescription
            this.myTableLayoutPanel1.SetColumnSpan(this.lblDescription, 3);
            this.lblDescription.Location = new System.Drawing.Point(338, 3);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(728, 18);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "سرفصل‌های حذف شده زیر هنوز مانده دارند. هر سطر را از طریق فرم مدیریت مربوطه بازیابی کنید. پس از صفر شدن مانده همه سطرها می‌توانید ادامه دهید.";
            this.lblDescription.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // btnRefresh
            this.myTableLayoutPanel1.SetColumnSpan(this.btnRefresh, 3);
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefresh.Image = global::BELNOREL.ChapyarForms.Properties.Resources.refresh3;
            this.btnRefresh.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(946, 27);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRefresh.Size = new System.Drawing.Size(120, 24);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "بروزرسانی (F5)";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // dgvData
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.ChooseColumnName = "MyChooseColumn";
            this.dgvData.ChoosedColumnFieldName = "";
            this.myTableLayoutPanel1.SetColumnSpan(this.dgvData, 3);
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = false;
            this.dgvData.Location = new System.Drawing.Point(3, 57);
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AllowEditRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            this.dgvData.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn1.AllowGroup = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.HeaderText = "ردیف";
            gridViewDecimalColumn1.IsPinned = true;
            gridViewDecimalColumn1.Name = "rowNumber";
            gridViewDecimalColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 44;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "SarfaslCode";
            gridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn1.MinWidth = 90;
            gridViewTextBoxColumn1.Name = "SarfaslCode";
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 104;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Name";
            gridViewTextBoxColumn2.HeaderText = "نام سرفصل";
            gridViewTextBoxColumn2.MinWidth = 120;
            gridViewTextBoxColumn2.Name = "Name";
            gridViewTextBoxColumn2.Width = 158;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Balance";
            gridViewTextBoxColumn3.FormatString = "{0:N0}";
            gridViewTextBoxColumn3.HeaderText = "مانده";
            gridViewTextBoxColumn3.MinWidth = 90;
            gridViewTextBoxColumn3.Name = "Balance";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 99;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "OwnerTypeDisplayName";
            gridViewTextBoxColumn4.HeaderText = "نوع";
            gridViewTextBoxColumn4.MinWidth = 55;
            gridViewTextBoxColumn4.Name = "OwnerTypeDisplayName";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 69;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "GuidanceDescription";
            gridViewTextBoxColumn5.HeaderText = "راهنما";
            gridViewTextBoxColumn5.MinWidth = 320;
            gridViewTextBoxColumn5.Name = "GuidanceDescription";
            gridViewTextBoxColumn5.Width = 514;
            gridViewTextBoxColumn5.WrapText = true;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "مدیریت";
            gridViewCommandColumn1.MaxWidth = 90;
            gridViewCommandColumn1.MinWidth = 70;
            gridViewCommandColumn1.Name = "OpenManageForm";
            gridViewCommandColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn1.Width = 80;
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.dgvData.MasterTemplate.EnableGrouping = false;
            this.dgvData.MasterTemplate.ShowRowHeaderColumn = false;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.ShowRowNumber = true;
            this.dgvData.Size = new System.Drawing.Size(1063, 445);
            this.dgvData.SuppressChooseSelectionNotifications = false;
            this.dgvData.SuppressFormatting = false;
            this.dgvData.TabIndex = 2;
            this.dgvData.TableName = null;
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "SarfaslCode";
            // btnContinue
            this.btnContinue.Enabled = false;
            this.btnContinue.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnContinue.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnContinue.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnContinue.Location = new System.Drawing.Point(129, 508);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnContinue.Size = new System.Drawing.Size(120, 30);
            this.btnContinue.TabIndex = 3;
            this.btnContinue.Text = "ادامه";
            this.btnContinue.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // btnCancel
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(3, 508);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.Size = new System.Drawing.Size(120, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // FrmSettleDeletedSarfasl
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 541);
            this.Controls.Add(this.myTableLayoutPanel1);
            this.EnableKeyMap = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FrmSettleDeletedSarfasl";
            this.RightToLeftLayout = true;
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تسویه سرفصل‌های حذف شده";
            this.Load += new System.EventHandler(this.FrmSettleDeletedSarfasl_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSettleDeletedSarfasl_KeyDown);
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContinue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
