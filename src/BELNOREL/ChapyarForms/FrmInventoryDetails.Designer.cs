namespace BELNOREL.ChapyarForms {
  partial class FrmInventoryDetails {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if(disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      Telerik.WinControls.UI.GridViewTextBoxColumn storeNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
      Telerik.WinControls.UI.GridViewDecimalColumn kalaIdColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
      Telerik.WinControls.UI.GridViewDecimalColumn sanadAnbarIdColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
      Telerik.WinControls.UI.GridViewTextBoxColumn kalaNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
      Telerik.WinControls.UI.GridViewDateTimeColumn entryDateColumn = new Telerik.WinControls.UI.GridViewDateTimeColumn();
      Telerik.WinControls.UI.GridViewDecimalColumn remainingOfQtyColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
      Telerik.WinControls.UI.GridViewDecimalColumn averagePriceColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
      Telerik.WinControls.UI.GridViewDecimalColumn newBuyQuantityColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
      Telerik.WinControls.UI.GridViewDecimalColumn overallBuyPriceColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
      Telerik.WinControls.UI.GridViewTextBoxColumn storeIdColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
      Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
      myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
      myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
      label11 = new System.Windows.Forms.Label();
      dpFromDate = new BELNOREL.UserControls.UCDatePicker();
      btnSubmit = new BELNOREL.UserControls.InheritedControls.MyRadButton();
      label2 = new System.Windows.Forms.Label();
      dpToDate = new BELNOREL.UserControls.UCDatePicker();
      cmxKala = new Telerik.WinControls.UI.RadDropDownList();
      label5 = new System.Windows.Forms.Label();
      cmxStore = new Telerik.WinControls.UI.RadDropDownList();
      label4 = new System.Windows.Forms.Label();
      chxWholePeriod = new Telerik.WinControls.UI.RadCheckBox();
      btnPrint = new BELNOREL.UserControls.InheritedControls.MyRadButton();
      dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
      myTableLayoutPanel1.SuspendLayout();
      myTableLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(btnSubmit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmxKala)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmxStore)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(chxWholePeriod)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(btnPrint)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(dgvData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(dgvData.MasterTemplate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      SuspendLayout();
      // 
      // myTableLayoutPanel1
      // 
      myTableLayoutPanel1.ColumnCount = 1;
      myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      myTableLayoutPanel1.Controls.Add(myTableLayoutPanel2, 0, 0);
      myTableLayoutPanel1.Controls.Add(dgvData, 0, 1);
      myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      myTableLayoutPanel1.Name = "myTableLayoutPanel1";
      myTableLayoutPanel1.RowCount = 2;
      myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      myTableLayoutPanel1.Size = new System.Drawing.Size(848, 529);
      myTableLayoutPanel1.TabIndex = 0;
      // 
      // myTableLayoutPanel2
      // 
      myTableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      myTableLayoutPanel2.ColumnCount = 5;
      myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      myTableLayoutPanel2.Controls.Add(label11, 0, 0);
      myTableLayoutPanel2.Controls.Add(dpFromDate, 1, 0);
      myTableLayoutPanel2.Controls.Add(btnSubmit, 1, 3);
      myTableLayoutPanel2.Controls.Add(label2, 2, 0);
      myTableLayoutPanel2.Controls.Add(dpToDate, 3, 0);
      myTableLayoutPanel2.Controls.Add(cmxKala, 3, 2);
      myTableLayoutPanel2.Controls.Add(label5, 2, 2);
      myTableLayoutPanel2.Controls.Add(cmxStore, 3, 1);
      myTableLayoutPanel2.Controls.Add(label4, 2, 1);
      myTableLayoutPanel2.Controls.Add(chxWholePeriod, 4, 0);
      myTableLayoutPanel2.Controls.Add(btnPrint, 3, 3);
      myTableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
      myTableLayoutPanel2.Name = "myTableLayoutPanel2";
      myTableLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      myTableLayoutPanel2.RowCount = 4;
      myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      myTableLayoutPanel2.Size = new System.Drawing.Size(842, 109);
      myTableLayoutPanel2.TabIndex = 11;
      // 
      // label11
      // 
      label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
      label11.AutoSize = true;
      label11.Location = new System.Drawing.Point(795, 8);
      label11.Name = "label11";
      label11.Size = new System.Drawing.Size(44, 13);
      label11.TabIndex = 0;
      label11.Text = "از تاریخ:";
      label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // dpFromDate
      // 
      dpFromDate.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      dpFromDate.DefaultTime = "00:00";
      dpFromDate.ErrorMessage = null;
      dpFromDate.Hour = 0;
      dpFromDate.IsRequired = false;
      dpFromDate.Location = new System.Drawing.Point(644, 3);
      dpFromDate.MinimumSize = new System.Drawing.Size(80, 24);
      dpFromDate.Minute = 0;
      dpFromDate.Name = "dpFromDate";
      dpFromDate.ShowDate = true;
      dpFromDate.ShowTime = false;
      dpFromDate.Size = new System.Drawing.Size(145, 24);
      dpFromDate.TabIndex = 9;
      dpFromDate.Title = "";
      dpFromDate.Value = null;
      // 
      // btnSubmit
      // 
      btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
      btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
      btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      btnSubmit.Location = new System.Drawing.Point(644, 83);
      btnSubmit.Name = "btnSubmit";
      btnSubmit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      btnSubmit.Size = new System.Drawing.Size(145, 23);
      btnSubmit.TabIndex = 14;
      btnSubmit.Text = "نمایش اسناد انبارداری";
      btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      // 
      // label2
      // 
      label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
      label2.AutoSize = true;
      label2.Location = new System.Drawing.Point(595, 8);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(43, 13);
      label2.TabIndex = 0;
      label2.Text = "تا تاریخ:";
      label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // dpToDate
      // 
      dpToDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
      dpToDate.DefaultTime = "00:00";
      dpToDate.ErrorMessage = null;
      dpToDate.Hour = 0;
      dpToDate.IsRequired = false;
      dpToDate.Location = new System.Drawing.Point(444, 3);
      dpToDate.MinimumSize = new System.Drawing.Size(80, 24);
      dpToDate.Minute = 0;
      dpToDate.Name = "dpToDate";
      dpToDate.ShowDate = true;
      dpToDate.ShowTime = false;
      dpToDate.Size = new System.Drawing.Size(145, 24);
      dpToDate.TabIndex = 9;
      dpToDate.Title = "";
      dpToDate.Value = null;
      // 
      // cmxKala
      // 
      cmxKala.Anchor = System.Windows.Forms.AnchorStyles.Left;
      cmxKala.AutoCompleteDisplayMember = "name";
      cmxKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      cmxKala.AutoCompleteValueMember = "id";
      myTableLayoutPanel2.SetColumnSpan(cmxKala, 2);
      cmxKala.DisplayMember = "name";
      cmxKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
      cmxKala.Location = new System.Drawing.Point(381, 58);
      cmxKala.Name = "cmxKala";
      cmxKala.Size = new System.Drawing.Size(208, 19);
      cmxKala.TabIndex = 8;
      cmxKala.Text = "انتخاب کنید";
      cmxKala.ValueMember = "id";
      // 
      // label5
      // 
      label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
      label5.AutoSize = true;
      label5.Location = new System.Drawing.Point(595, 61);
      label5.Name = "label5";
      label5.Size = new System.Drawing.Size(26, 13);
      label5.TabIndex = 0;
      label5.Text = "کالا:";
      label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // cmxStore
      // 
      cmxStore.AutoCompleteDisplayMember = "name";
      cmxStore.AutoCompleteValueMember = "id";
      cmxStore.DisplayMember = "name";
      cmxStore.Font = new System.Drawing.Font("Tahoma", 8.25F);
      cmxStore.Location = new System.Drawing.Point(444, 33);
      cmxStore.Name = "cmxStore";
      cmxStore.Size = new System.Drawing.Size(145, 19);
      cmxStore.TabIndex = 8;
      cmxStore.Text = "انتخاب کنید";
      cmxStore.ValueMember = "id";
      // 
      // label4
      // 
      label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
      label4.AutoSize = true;
      label4.Location = new System.Drawing.Point(595, 36);
      label4.Name = "label4";
      label4.Size = new System.Drawing.Size(29, 13);
      label4.TabIndex = 0;
      label4.Text = "انبار:";
      label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // chxWholePeriod
      // 
      chxWholePeriod.Anchor = System.Windows.Forms.AnchorStyles.Left;
      chxWholePeriod.Font = new System.Drawing.Font("Tahoma", 8.25F);
      chxWholePeriod.Location = new System.Drawing.Point(381, 6);
      chxWholePeriod.Name = "chxWholePeriod";
      chxWholePeriod.Size = new System.Drawing.Size(57, 17);
      chxWholePeriod.TabIndex = 0;
      chxWholePeriod.Text = "کل دوره";
      chxWholePeriod.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnPrint
      // 
      btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
      btnPrint.Image = global::BELNOREL.ChapyarForms.Properties.Resources.print1;
      btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      btnPrint.Location = new System.Drawing.Point(444, 83);
      btnPrint.Name = "btnPrint";
      btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      btnPrint.Size = new System.Drawing.Size(145, 23);
      btnPrint.TabIndex = 14;
      btnPrint.Text = "چاپ (CTRL+P)";
      btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      // 
      // dgvData
      // 
      dgvData.AddSelectUnSelectAllToContextMenu = false;
      dgvData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom |
                       System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      dgvData.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
      dgvData.ChooseColumnName = "MyChooseColumn";
      dgvData.ChoosedColumnFieldName = "";
      dgvData.Cursor = System.Windows.Forms.Cursors.Default;
      dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
      dgvData.DeleteColumnCommandName = "";
      dgvData.DeleteColumnName = "isDelete";
      dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      dgvData.ForeColor = System.Drawing.Color.Black;
      dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      dgvData.IsColoringTheRows = false;
      dgvData.LoadDefaultTempalteAsStartup = true;
      dgvData.Location = new System.Drawing.Point(3, 118);
      // 
      // 
      // 
      dgvData.MasterTemplate.AllowAddNewRow = false;
      dgvData.MasterTemplate.AutoGenerateColumns = false;
      dgvData.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
      storeNameColumn.EnableExpressionEditor = false;
      storeNameColumn.FieldName = "StoreName";
      storeNameColumn.HeaderText = "نام انبار";
      storeNameColumn.Name = "StoreName";
      storeNameColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      storeNameColumn.Width = 97;
      kalaIdColumn.EnableExpressionEditor = false;
      kalaIdColumn.FieldName = "KalaId";
      kalaIdColumn.HeaderText = "شناسه کالا";
      kalaIdColumn.Name = "KalaId";
      kalaIdColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      kalaIdColumn.Width = 104;
      kalaNameColumn.EnableExpressionEditor = false;
      kalaNameColumn.FieldName = "KalaName";
      kalaNameColumn.HeaderText = "نام کالا";
      kalaNameColumn.Name = "KalaName";
      kalaNameColumn.Width = 300;
      entryDateColumn.EnableExpressionEditor = false;
      entryDateColumn.FieldName = "EntryDate";
      entryDateColumn.Format = System.Windows.Forms.DateTimePickerFormat.Long;
      entryDateColumn.HeaderText = "تاریخ سند انبارداری";
      entryDateColumn.Name = "EntryDate";
      entryDateColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      entryDateColumn.Width = 176;
      remainingOfQtyColumn.EnableExpressionEditor = false;
      remainingOfQtyColumn.FieldName = "RemainingOfQty";
      remainingOfQtyColumn.FormatString = "{0:#,##0.##}";
      remainingOfQtyColumn.HeaderText = "تعداد یا متراژ";
      remainingOfQtyColumn.Name = "RemainingOfQty";
      remainingOfQtyColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      remainingOfQtyColumn.Width = 148;
      storeIdColumn.EnableExpressionEditor = false;
      storeIdColumn.FieldName = "StoreId";
      storeIdColumn.HeaderText = "شناسه انبار";
      storeIdColumn.IsVisible = false;
      storeIdColumn.Name = "StoreId";
      storeIdColumn.Width = 47;
      sanadAnbarIdColumn.EnableExpressionEditor = false;
      sanadAnbarIdColumn.FieldName = "SanadAnbarId";
      sanadAnbarIdColumn.HeaderText = "شماره سند انبار";
      sanadAnbarIdColumn.Name = "SanadAnbarId";
      sanadAnbarIdColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      sanadAnbarIdColumn.Width = 104;
      averagePriceColumn.EnableExpressionEditor = false;
      averagePriceColumn.FieldName = "AveragePrice";
      averagePriceColumn.HeaderText = "میانگین ارزش واحد";
      averagePriceColumn.Name = "AveragePrice";
      averagePriceColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      averagePriceColumn.Width = 200;
      averagePriceColumn.FormatString = "{0:#,##0.##}";
      averagePriceColumn.IsVisible = false;
      newBuyQuantityColumn.EnableExpressionEditor = false;
      newBuyQuantityColumn.FieldName = "NewBuyQuantity";
      newBuyQuantityColumn.HeaderText = "میزان خرید";
      newBuyQuantityColumn.Name = "NewBuyQuantity";
      newBuyQuantityColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      newBuyQuantityColumn.Width = 220;
      newBuyQuantityColumn.FormatString = "{0:#,##0.##}";
      newBuyQuantityColumn.IsVisible = false;
      overallBuyPriceColumn.EnableExpressionEditor = false;
      overallBuyPriceColumn.FieldName = "OverallBuyPrice";
      overallBuyPriceColumn.HeaderText = "ارزش خرید";
      overallBuyPriceColumn.Name = "OverallBuyPrice";
      overallBuyPriceColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      overallBuyPriceColumn.Width = 200;
      overallBuyPriceColumn.FormatString = "{0:#,##0.##}";
      overallBuyPriceColumn.IsVisible = false;
      dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
        storeIdColumn,
        storeNameColumn,
        kalaIdColumn,
        kalaNameColumn,
        entryDateColumn,
        sanadAnbarIdColumn,
        remainingOfQtyColumn,
        newBuyQuantityColumn,
        overallBuyPriceColumn,
        averagePriceColumn
      });
      dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
      dgvData.Name = "dgvData";
      dgvData.ReadOnly = true;
      dgvData.RedTheDeleteOne = false;
      dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      dgvData.RowColoringColumnName = "color";
      dgvData.ShowChooseColumn = false;
      dgvData.ShowDeleteColumnCommand = false;
      dgvData.Size = new System.Drawing.Size(842, 408);
      dgvData.TabIndex = 1;
      dgvData.TableName = null;
      dgvData.Text = "myRadGridView1";
      dgvData.ThreeStateChooseColumn = false;
      dgvData.UniqueColumnName = "id";
      // 
      // FrmInventoryDetails
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(848, 529);
      Controls.Add(myTableLayoutPanel1);
      Name = "FrmInventoryDiagnostics";
      // 
      // 
      // 
      RootElement.ApplyShapeToControl = true;
      ShowIcon = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      Text = "اسناد انبارداری مشکل دار";
      myTableLayoutPanel1.ResumeLayout(false);
      myTableLayoutPanel2.ResumeLayout(false);
      myTableLayoutPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(btnSubmit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmxKala)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmxStore)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(chxWholePeriod)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(btnPrint)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(dgvData.MasterTemplate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(dgvData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      ResumeLayout(false);
    }
    #endregion

    private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
    private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
    private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
    private System.Windows.Forms.Label label11;
    private BELNOREL.UserControls.UCDatePicker dpFromDate;
    private BELNOREL.UserControls.InheritedControls.MyRadButton btnSubmit;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label4;
    private BELNOREL.UserControls.UCDatePicker dpToDate;
    private Telerik.WinControls.UI.RadDropDownList cmxKala;
    private Telerik.WinControls.UI.RadDropDownList cmxStore;
    private Telerik.WinControls.UI.RadCheckBox chxWholePeriod;
    private BELNOREL.UserControls.InheritedControls.MyRadButton btnPrint;
  }
}
