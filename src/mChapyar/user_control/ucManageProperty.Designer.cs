using BELNOREL.ChapyarBT;
namespace mChapyar.user_control
{
    partial class ucManageProperty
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
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.tableRefIDPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.tableRefIDPropertyTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.tableRefIDPropertyTableAdapter();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucSelectProperty1 = new mChapyar.user_control.ucSelectProperty();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRefIDPropertyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucSelectProperty1
            // 
            this.ucSelectProperty1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucSelectProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucSelectProperty1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucSelectProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucSelectProperty1.Name = "ucSelectProperty1";
            this.ucSelectProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectProperty1.ShowValueForUnSetProperty = false;
            this.ucSelectProperty1.Size = new System.Drawing.Size(283, 51);
            this.ucSelectProperty1.TabIndex = 0;
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.SystemColors.Control;
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(0, 76);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.AllowGroup = false;
            gridViewDecimalColumn1.AllowSort = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.VisibleInColumnChooser = false;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "refID";
            gridViewDecimalColumn2.HeaderText = "شناسه مرجع";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "refID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.Width = 69;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "refType";
            gridViewDecimalColumn3.HeaderText = "نوع مرجع";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "refType";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "propertyID";
            gridViewDecimalColumn4.HeaderText = "شناسه خصوصیت";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "propertyID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.Width = 101;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "description";
            gridViewTextBoxColumn1.HeaderText = "توضیح";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "description";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 141;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "refString";
            gridViewTextBoxColumn2.HeaderText = "شرح مرجع";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "refString";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 80;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "objectType";
            gridViewDecimalColumn5.HeaderText = "نوع خصوصیت";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "objectType";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 83;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "numberOfFloatingNumbers";
            gridViewDecimalColumn6.HeaderText = "تعداد رقم اعشار";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "numberOfFloatingNumbers";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.Width = 85;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "stringOfWords";
            gridViewTextBoxColumn3.HeaderText = "اعضای مجموعه";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "stringOfWords";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 83;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "propertyName";
            gridViewTextBoxColumn4.HeaderText = "نام خصوصیت";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "propertyName";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 84;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "propertyValue";
            gridViewTextBoxColumn5.HeaderText = "مقدار خصوصیت";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "propertyValue";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 91;
            gridViewTextBoxColumn6.AllowGroup = false;
            gridViewTextBoxColumn6.DataType = typeof(decimal);
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "price";
            gridViewTextBoxColumn6.FormatString = "{0:#,##0.##}";
            gridViewTextBoxColumn6.HeaderText = "قیمت";
            gridViewTextBoxColumn6.Name = "price";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 93;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.Name = "delete";
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 40;
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.dgvData.MasterTemplate.DataSource = this.tableRefIDPropertyBindingSource;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(283, 207);
            this.dgvData.TabIndex = 1;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellEditorInitialized);
            // 
            // tableRefIDPropertyBindingSource
            // 
            this.tableRefIDPropertyBindingSource.DataMember = "tableRefIDProperty";
            this.tableRefIDPropertyBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableRefIDPropertyTableAdapter
            // 
            this.tableRefIDPropertyTableAdapter.ClearBeforeFill = true;
            // 
            // radButton1
            // 
            this.radButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radButton1.Image = global::mChapyar.Properties.Resources.down2;
            this.radButton1.Location = new System.Drawing.Point(0, 0);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(283, 25);
            this.radButton1.TabIndex = 2;
            this.radButton1.Text = "افزودن به خصوصیات موجود";
            this.radButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(283, 25);
            this.panel1.TabIndex = 3;
            // 
            // ucManageProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucSelectProperty1);
            this.Name = "ucManageProperty";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(283, 283);
            this.Load += new System.EventHandler(this.ucManageProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRefIDPropertyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ucSelectProperty ucSelectProperty1;
        private Telerik.WinControls.UI.RadGridView dgvData;
        private System.Windows.Forms.BindingSource tableRefIDPropertyBindingSource;
        private chapYarDataSet chapYarDataSet;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.tableRefIDPropertyTableAdapter tableRefIDPropertyTableAdapter;
        private Telerik.WinControls.UI.RadButton radButton1;
        private System.Windows.Forms.Panel panel1;
    }
}
