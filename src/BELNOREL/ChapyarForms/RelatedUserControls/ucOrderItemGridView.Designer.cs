using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data;
using BELNOREL.ChapyarForms.RelatedUserControls;
namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    partial class ucOrderItemGridView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MyRadGridView rdgrdDelayedItems;
        private System.Data.DataTable src = new System.Data.DataTable();        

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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucOrderItemGridView));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rdgrdDelayedItems = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrdDelayedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrdDelayedItems.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.rdgrdDelayedItems, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 376F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(786, 376);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // rdgrdDelayedItems
            // 
            this.rdgrdDelayedItems.AddSelectUnSelectAllToContextMenu = false;
            this.rdgrdDelayedItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdgrdDelayedItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.rdgrdDelayedItems.ChooseColumnName = "MyChooseColumn";
            this.rdgrdDelayedItems.ChoosedColumnFieldName = "";
            this.rdgrdDelayedItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.rdgrdDelayedItems.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.rdgrdDelayedItems.DeleteColumnCommandName = "";
            this.rdgrdDelayedItems.DeleteColumnName = "isDelete";
            this.rdgrdDelayedItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdgrdDelayedItems.ForeColor = System.Drawing.Color.Black;
            this.rdgrdDelayedItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdgrdDelayedItems.IsColoringTheRows = false;
            this.rdgrdDelayedItems.Location = new System.Drawing.Point(3, 3);
            // 
            // rdgrdDelayedItems
            // 
            this.rdgrdDelayedItems.MasterTemplate.AllowAddNewRow = false;
            this.rdgrdDelayedItems.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "factorID";
            gridViewTextBoxColumn8.HeaderText = "شماره فاکتور";
            gridViewTextBoxColumn8.Name = "factorID";
            gridViewTextBoxColumn8.Width = 87;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "caption";
            gridViewTextBoxColumn11.HeaderText = "عنوان فاکتور";
            gridViewTextBoxColumn11.Name = "caption";
            gridViewTextBoxColumn11.Width = 172;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "id";
            gridViewTextBoxColumn2.HeaderText = "شناسه سفارش";
            gridViewTextBoxColumn2.Name = "id";
            gridViewTextBoxColumn2.Width = 87;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "KalaName";
            gridViewTextBoxColumn3.HeaderText = "عنوان کالا";
            gridViewTextBoxColumn3.Name = "KalaName";
            gridViewTextBoxColumn3.Width = 162;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "CustomerName";
            gridViewTextBoxColumn4.HeaderText = "نام مشتری";
            gridViewTextBoxColumn4.Name = "CustomerName";
            gridViewTextBoxColumn4.Width = 96;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "ItemName";
            gridViewTextBoxColumn5.HeaderText = "عنوان آیتم";
            gridViewTextBoxColumn5.Name = "ItemName";
            gridViewTextBoxColumn5.Width = 107;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "FlowName";
            gridViewTextBoxColumn6.HeaderText = "جریان";
            gridViewTextBoxColumn6.Name = "FlowName";
            gridViewTextBoxColumn6.Width = 96;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "name";
            gridViewTextBoxColumn7.HeaderText = "نام مرحله";
            gridViewTextBoxColumn7.Name = "name";
            gridViewTextBoxColumn7.Width = 102;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "entryDate";
            gridViewTextBoxColumn9.HeaderText = "تاریخ ورود";
            gridViewTextBoxColumn9.Name = "entryDate";
            gridViewTextBoxColumn9.Width = 108;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "ExitDate";
            gridViewTextBoxColumn13.HeaderText = "تاریخ اتمام";
            gridViewTextBoxColumn13.Name = "ExitDate";
            gridViewTextBoxColumn13.Width = 112;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "UserName";
            gridViewTextBoxColumn16.HeaderText = "نام کاربر مربوطه";
            gridViewTextBoxColumn16.Name = "UserName";
            gridViewTextBoxColumn16.Width = 149;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "Delayed";
            gridViewTextBoxColumn17.HeaderText = "زمان رکود";
            gridViewTextBoxColumn17.Name = "Delayed";
            gridViewTextBoxColumn17.Width = 96;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "defaultDelay";
            gridViewTextBoxColumn18.HeaderText = "زمان مجاز رکود";
            gridViewTextBoxColumn18.Name = "column7";
            gridViewTextBoxColumn18.Width = 131;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "WorkHour";
            gridViewTextBoxColumn19.HeaderText = "ساعت کارکرد";
            gridViewTextBoxColumn19.Name = "WorkHour";
            gridViewTextBoxColumn19.Width = 96;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "VisitorName";
            gridViewTextBoxColumn20.HeaderText = "نام بازاریاب";
            gridViewTextBoxColumn20.Name = "VisitorName";
            gridViewTextBoxColumn20.Width = 106;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "color";
            gridViewTextBoxColumn21.HeaderText = "رنگ مرحله";
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "color";
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "deliveryDate";
            gridViewTextBoxColumn14.HeaderText = "تاریخ تحویل";
            gridViewTextBoxColumn14.Name = "deliveryDate";
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn14.Width = 91;
            this.rdgrdDelayedItems.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn14});
            this.rdgrdDelayedItems.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.rdgrdDelayedItems.Name = "rdgrdDelayedItems";
            this.rdgrdDelayedItems.ReadOnly = true;
            this.rdgrdDelayedItems.RedTheDeleteOne = false;
            this.rdgrdDelayedItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdgrdDelayedItems.RowColoringColumnName = "color";
            this.rdgrdDelayedItems.ShowChooseColumn = false;
            this.rdgrdDelayedItems.ShowDeleteColumnCommand = false;
            this.rdgrdDelayedItems.Size = new System.Drawing.Size(780, 370);
            this.rdgrdDelayedItems.TabIndex = 1;
            this.rdgrdDelayedItems.TableName = null;
            this.rdgrdDelayedItems.Text = "radGridView1";
            this.rdgrdDelayedItems.UniqueColumnName = "id";
            this.rdgrdDelayedItems.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            // 
            // ucOrderItemGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucOrderItemGridView";
            this.Size = new System.Drawing.Size(786, 376);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgrdDelayedItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrdDelayedItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
