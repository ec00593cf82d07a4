using BELNOREL.ChapyarBT;
namespace mChapyar.user_control
{
    partial class ucDGVForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.motherFormDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.offsetDataSet = new BELNOREL.ChapyarBT.OffsetDataSet();
            this.motherFormDetailsTableAdapter = new BELNOREL.ChapyarBT.OffsetDataSetTableAdapters.MotherFormDetailsTableAdapter();
            this.dgvFormDetail = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.motherFormDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormDetail.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // motherFormDetailsBindingSource
            // 
            this.motherFormDetailsBindingSource.DataMember = "MotherFormDetails";
            this.motherFormDetailsBindingSource.DataSource = this.offsetDataSet;
            // 
            // offsetDataSet
            // 
            this.offsetDataSet.DataSetName = "OffsetDataSet";
            this.offsetDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // motherFormDetailsTableAdapter
            // 
            this.motherFormDetailsTableAdapter.ClearBeforeFill = true;
            // 
            // dgvFormDetail
            // 
            this.dgvFormDetail.BackColor = System.Drawing.SystemColors.Control;
            this.dgvFormDetail.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvFormDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFormDetail.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvFormDetail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvFormDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvFormDetail.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.dgvFormDetail.MasterTemplate.AllowAddNewRow = false;
            this.dgvFormDetail.MasterTemplate.AllowDragToGroup = false;
            this.dgvFormDetail.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "MotherFormDetailsID";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "MotherFormDetailsID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.IsPinned = true;
            gridViewCommandColumn1.Name = "delete";
            gridViewCommandColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 39;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "formName";
            gridViewTextBoxColumn1.HeaderText = "نام فرم";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsPinned = true;
            gridViewTextBoxColumn1.Name = "formName";
            gridViewTextBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewTextBoxColumn1.Width = 100;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "orderItemID";
            gridViewDecimalColumn2.HeaderText = "شناسه آیتم سفارش";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "orderItemID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "MotherFormDetailsDescription";
            gridViewTextBoxColumn2.HeaderText = "توضیحات فرم";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "MotherFormDetailsDescription";
            gridViewTextBoxColumn2.Width = 144;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "numberOfPages";
            gridViewDecimalColumn3.HeaderText = "تعداد صفحات";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "numberOfPages";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.Width = 79;
            gridViewDecimalColumn4.DataType = typeof(float);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "pageWidth";
            gridViewDecimalColumn4.HeaderText = "عرض صفحه";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "pageWidth";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn5.DataType = typeof(float);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "pageHeight";
            gridViewDecimalColumn5.HeaderText = "ارتفاع صفحه";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "pageHeight";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "numberOfDuplication";
            gridViewDecimalColumn6.HeaderText = "تعداد تکرار";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "numberOfDuplication";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.Width = 88;
            gridViewDecimalColumn7.DataType = typeof(float);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "MotherFormDetailsWidth";
            gridViewDecimalColumn7.HeaderText = "عرض فرم";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "MotherFormDetailsWidth";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn8.DataType = typeof(float);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "MotherFormDetailsHeight";
            gridViewDecimalColumn8.HeaderText = "ارتفاع فرم";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "MotherFormDetailsHeight";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "MotherFormDetailsEntryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت فرم";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "MotherFormDetailsEntryDate";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "orderItemCaption";
            gridViewTextBoxColumn3.HeaderText = "شرح آیتم سفارش";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "orderItemCaption";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "MotherFormID";
            gridViewDecimalColumn9.HeaderText = "شناسه فرم مادر";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "MotherFormID";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "MotherFormDetailsQty";
            gridViewDecimalColumn10.HeaderText = "MotherFormDetailsQty";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "MotherFormDetailsQty";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn11.DataType = typeof(int);
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "MotherFormDetailsRooMode";
            gridViewDecimalColumn11.HeaderText = "MotherFormDetailsRooMode";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "MotherFormDetailsRooMode";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewComboBoxColumn1.DataType = typeof(int);
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "doRooType";
            gridViewComboBoxColumn1.HeaderText = "نحوه دورو شدن";
            gridViewComboBoxColumn1.Name = "doRooType";
            gridViewComboBoxColumn1.Width = 85;
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
            this.dgvFormDetail.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.dgvFormDetail.MasterTemplate.DataSource = this.motherFormDetailsBindingSource;
            this.dgvFormDetail.MasterTemplate.EnableGrouping = false;
            this.dgvFormDetail.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvFormDetail.Name = "dgvFormDetail";
            this.dgvFormDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvFormDetail.ShowGroupPanel = false;
            this.dgvFormDetail.Size = new System.Drawing.Size(541, 182);
            this.dgvFormDetail.TabIndex = 0;
            this.dgvFormDetail.Text = "radGridView1";
            this.dgvFormDetail.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvFormDetail_CellFormatting);
            // 
            // ucDGVForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvFormDetail);
            this.Name = "ucDGVForm";
            this.Size = new System.Drawing.Size(541, 182);
            ((System.ComponentModel.ISupportInitialize)(this.motherFormDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormDetail.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource motherFormDetailsBindingSource;
        private OffsetDataSet offsetDataSet;
        private BELNOREL.ChapyarBT.OffsetDataSetTableAdapters.MotherFormDetailsTableAdapter motherFormDetailsTableAdapter;
        private Telerik.WinControls.UI.RadGridView dgvFormDetail;
    }
}
