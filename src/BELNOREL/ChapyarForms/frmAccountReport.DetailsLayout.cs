/*
 * Sets up the account report form's controls: a details grid, a hidden group of read-only money
 * totals, print and action menu buttons, and a 500 ms timer.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ChapyarHelper;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Telerik.WinControls;
using Telerik.WinControls.UI.Export;
using Telerik.WinControls.Themes;

namespace BELNOREL.ChapyarForms
{
    public partial class frmAccountReport : MyRadForm
    {
        /// <summary>
        /// Button images come from the form's resource file; the details grid finds rows by its
        /// "id" column and colors them from its "color" column.
        /// </summary>
        private void InitializeComponentPart4()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountReport));
            // 
            // dgvDataDetails
            // 
            this.dgvDataDetails.MasterTemplate.ViewDefinition = tableViewDefinition;
            this.dgvDataDetails.Name = "dgvDataDetails";
            this.dgvDataDetails.RedTheDeleteOne = false;
            this.dgvDataDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvDataDetails.RowColoringColumnName = "color";
            this.dgvDataDetails.ShowChooseColumn = false;
            this.dgvDataDetails.ShowDeleteColumnCommand = false;
            this.dgvDataDetails.ShowGroupPanel = false;
            this.dgvDataDetails.ShowRowNumber = false;
            this.dgvDataDetails.Size = new System.Drawing.Size(807, 166);
            this.dgvDataDetails.SuppressChooseSelectionNotifications = false;
            this.dgvDataDetails.TabIndex = 2;
            this.dgvDataDetails.TableName = null;
            this.dgvDataDetails.Text = "radGridView1";
            this.dgvDataDetails.ThreeStateChooseColumn = false;
            this.dgvDataDetails.UniqueColumnName = "id";
            // 
            // pgStatistics
            // 
            this.pgStatistics.AutoSize = true;
            this.pgStatistics.Controls.Add(this.flowLayoutPanel1);
            this.pgStatistics.ItemSize = new System.Drawing.SizeF(27F, 32F);
            this.pgStatistics.Location = new System.Drawing.Point(10, 10);
            this.pgStatistics.Name = "pgStatistics";
            this.pgStatistics.Size = new System.Drawing.Size(807, 166);
            this.pgStatistics.Text = "آمار";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gpxFooter);
            this.flowLayoutPanel1.Controls.Add(this.gpxThisMonthSums);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(807, 166);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // gpxThisMonthSums
            // 
            this.gpxThisMonthSums.AutoSize = true;
            this.gpxThisMonthSums.Controls.Add(this.myTableLayoutPanel4);
            this.gpxThisMonthSums.ForeColor = System.Drawing.Color.Navy;
            this.gpxThisMonthSums.Location = new System.Drawing.Point(47, 3);
            this.gpxThisMonthSums.Name = "gpxThisMonthSums";
            this.gpxThisMonthSums.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxThisMonthSums.Size = new System.Drawing.Size(385, 124);
            this.gpxThisMonthSums.TabIndex = 5;
            this.gpxThisMonthSums.TabStop = false;
            this.gpxThisMonthSums.Text = "اطلاعات آماری کلیه تراکنش\u200Cها  - در این بازه تاریخی";
            this.gpxThisMonthSums.Visible = false;
            // 
            // myTableLayoutPanel4
            // 
            this.myTableLayoutPanel4.AutoSize = true;
            this.myTableLayoutPanel4.ColumnCount = 3;
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.Controls.Add(this.label13, 0, 0);
            this.myTableLayoutPanel4.Controls.Add(this.lblTashkhisOnDoneOrder_thisMonth, 2, 3);
            this.myTableLayoutPanel4.Controls.Add(this.txtOverallAmountOnDoneOrder_thisMonth, 1, 3);
            this.myTableLayoutPanel4.Controls.Add(this.lblTashkhis_thisMonth, 2, 2);
            this.myTableLayoutPanel4.Controls.Add(this.label12, 0, 1);
            this.myTableLayoutPanel4.Controls.Add(this.label11, 0, 2);
            this.myTableLayoutPanel4.Controls.Add(this.txtOverallAmount_thisMonth, 1, 2);
            this.myTableLayoutPanel4.Controls.Add(this.label9, 0, 3);
            this.myTableLayoutPanel4.Controls.Add(this.txtOverallBestankari_thisMonth, 1, 1);
            this.myTableLayoutPanel4.Controls.Add(this.txtOverallBedehkari_thisMonth, 1, 0);
            this.myTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel4.Name = "myTableLayoutPanel4";
            this.myTableLayoutPanel4.RowCount = 4;
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.Size = new System.Drawing.Size(379, 104);
            this.myTableLayoutPanel4.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(224, 3);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "مجموع بدهکاری:";
            // 
            // lblTashkhisOnDoneOrder_thisMonth
            // 
            this.lblTashkhisOnDoneOrder_thisMonth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTashkhisOnDoneOrder_thisMonth.AutoSize = true;
            this.lblTashkhisOnDoneOrder_thisMonth.Location = new System.Drawing.Point(3, 84);
            this.lblTashkhisOnDoneOrder_thisMonth.Margin = new System.Windows.Forms.Padding(3);
            this.lblTashkhisOnDoneOrder_thisMonth.Name = "lblTashkhisOnDoneOrder_thisMonth";
            this.lblTashkhisOnDoneOrder_thisMonth.Size = new System.Drawing.Size(54, 13);
            this.lblTashkhisOnDoneOrder_thisMonth.TabIndex = 2;
            this.lblTashkhisOnDoneOrder_thisMonth.Text = "[تشخیص]";
            // 
            // txtOverallAmountOnDoneOrder_thisMonth
            // 
            this.txtOverallAmountOnDoneOrder_thisMonth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallAmountOnDoneOrder_thisMonth.ALLOW_NEGATIVE = false;
            this.txtOverallAmountOnDoneOrder_thisMonth.AllowedCharacter = "";
            this.txtOverallAmountOnDoneOrder_thisMonth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallAmountOnDoneOrder_thisMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmountOnDoneOrder_thisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallAmountOnDoneOrder_thisMonth.ErrorMessage = null;
            this.txtOverallAmountOnDoneOrder_thisMonth.IsRequired = false;
            this.txtOverallAmountOnDoneOrder_thisMonth.Location = new System.Drawing.Point(63, 81);
            this.txtOverallAmountOnDoneOrder_thisMonth.MaxScaleDigits = 4;
            this.txtOverallAmountOnDoneOrder_thisMonth.MONEY = true;
            this.txtOverallAmountOnDoneOrder_thisMonth.Name = "txtOverallAmountOnDoneOrder_thisMonth";
            this.txtOverallAmountOnDoneOrder_thisMonth.NUMERIC = true;
            this.txtOverallAmountOnDoneOrder_thisMonth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallAmountOnDoneOrder_thisMonth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmountOnDoneOrder_thisMonth.ReadOnly = true;
            this.txtOverallAmountOnDoneOrder_thisMonth.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallAmountOnDoneOrder_thisMonth.Size = new System.Drawing.Size(155, 20);
            this.txtOverallAmountOnDoneOrder_thisMonth.TabIndex = 3;
            this.txtOverallAmountOnDoneOrder_thisMonth.Text = "0";
            // 
            // lblTashkhis_thisMonth
            // 
            this.lblTashkhis_thisMonth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTashkhis_thisMonth.AutoSize = true;
            this.lblTashkhis_thisMonth.Location = new System.Drawing.Point(3, 58);
            this.lblTashkhis_thisMonth.Margin = new System.Windows.Forms.Padding(3);
            this.lblTashkhis_thisMonth.Name = "lblTashkhis_thisMonth";
            this.lblTashkhis_thisMonth.Size = new System.Drawing.Size(54, 13);
            this.lblTashkhis_thisMonth.TabIndex = 0;
            this.lblTashkhis_thisMonth.Text = "[تشخیص]";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(224, 29);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "مجموع بستانکاری:";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(224, 55);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "مانده حساب:";
            // 
            // txtOverallAmount_thisMonth
            // 
            this.txtOverallAmount_thisMonth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallAmount_thisMonth.ALLOW_NEGATIVE = false;
            this.txtOverallAmount_thisMonth.AllowedCharacter = "";
            this.txtOverallAmount_thisMonth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallAmount_thisMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmount_thisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallAmount_thisMonth.ErrorMessage = null;
            this.txtOverallAmount_thisMonth.IsRequired = false;
            this.txtOverallAmount_thisMonth.Location = new System.Drawing.Point(63, 55);
            this.txtOverallAmount_thisMonth.MaxScaleDigits = 4;
            this.txtOverallAmount_thisMonth.MONEY = true;
            this.txtOverallAmount_thisMonth.Name = "txtOverallAmount_thisMonth";
            this.txtOverallAmount_thisMonth.NUMERIC = true;
            this.txtOverallAmount_thisMonth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallAmount_thisMonth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmount_thisMonth.ReadOnly = true;
            this.txtOverallAmount_thisMonth.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallAmount_thisMonth.Size = new System.Drawing.Size(155, 20);
            this.txtOverallAmount_thisMonth.TabIndex = 2;
            this.txtOverallAmount_thisMonth.Text = "0";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(224, 81);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(152, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "مانده حساب کارهای تمام شده:";
            // 
            // txtOverallBestankari_thisMonth
            // 
            this.txtOverallBestankari_thisMonth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBestankari_thisMonth.ALLOW_NEGATIVE = false;
            this.txtOverallBestankari_thisMonth.AllowedCharacter = "";
            this.txtOverallBestankari_thisMonth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallBestankari_thisMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBestankari_thisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBestankari_thisMonth.ErrorMessage = null;
            this.txtOverallBestankari_thisMonth.ForeColor = System.Drawing.Color.Green;
            this.txtOverallBestankari_thisMonth.IsRequired = false;
            this.txtOverallBestankari_thisMonth.Location = new System.Drawing.Point(63, 29);
            this.txtOverallBestankari_thisMonth.MaxScaleDigits = 4;
            this.txtOverallBestankari_thisMonth.MONEY = true;
            this.txtOverallBestankari_thisMonth.Name = "txtOverallBestankari_thisMonth";
            this.txtOverallBestankari_thisMonth.NUMERIC = true;
            this.txtOverallBestankari_thisMonth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBestankari_thisMonth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBestankari_thisMonth.ReadOnly = true;
            this.txtOverallBestankari_thisMonth.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBestankari_thisMonth.Size = new System.Drawing.Size(155, 20);
            this.txtOverallBestankari_thisMonth.TabIndex = 1;
            this.txtOverallBestankari_thisMonth.Text = "0";
            // 
            // txtOverallBedehkari_thisMonth
            // 
            this.txtOverallBedehkari_thisMonth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBedehkari_thisMonth.ALLOW_NEGATIVE = false;
            this.txtOverallBedehkari_thisMonth.AllowedCharacter = "";
            this.txtOverallBedehkari_thisMonth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallBedehkari_thisMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBedehkari_thisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBedehkari_thisMonth.ErrorMessage = null;
            this.txtOverallBedehkari_thisMonth.ForeColor = System.Drawing.Color.Red;
            this.txtOverallBedehkari_thisMonth.IsRequired = false;
            this.txtOverallBedehkari_thisMonth.Location = new System.Drawing.Point(63, 3);
            this.txtOverallBedehkari_thisMonth.MaxScaleDigits = 4;
            this.txtOverallBedehkari_thisMonth.MONEY = true;
            this.txtOverallBedehkari_thisMonth.Name = "txtOverallBedehkari_thisMonth";
            this.txtOverallBedehkari_thisMonth.NUMERIC = true;
            this.txtOverallBedehkari_thisMonth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBedehkari_thisMonth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBedehkari_thisMonth.ReadOnly = true;
            this.txtOverallBedehkari_thisMonth.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBedehkari_thisMonth.Size = new System.Drawing.Size(155, 20);
            this.txtOverallBedehkari_thisMonth.TabIndex = 0;
            this.txtOverallBedehkari_thisMonth.Text = "0";
            // 
            // orderItemsClassBindingSource
            // 
            this.orderItemsClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderItemsClass);
            // 
            // sarfaslTableAdapter
            // 
            this.sarfaslTableAdapter.ClearBeforeFill = true;
            // 
            // chxPrintUserDescription
            // 
            this.chxPrintUserDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxPrintUserDescription.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxPrintUserDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintUserDescription.Location = new System.Drawing.Point(449, 599);
            this.chxPrintUserDescription.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chxPrintUserDescription.Name = "chxPrintUserDescription";
            this.chxPrintUserDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxPrintUserDescription.Size = new System.Drawing.Size(109, 17);
            this.chxPrintUserDescription.TabIndex = 2;
            this.chxPrintUserDescription.Text = "چاپ توضیحات کاربر";
            this.chxPrintUserDescription.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 594);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.MinimumSize = new System.Drawing.Size(30, 20);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // btnOperations
            // 
            this.btnOperations.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnOperations.AutoSize = true;
            this.btnOperations.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOperations.Image = ((System.Drawing.Image)(resources.GetObject("btnOperations.Image")));
            this.btnOperations.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnDaryaft,
            this.btnPardakht});
            this.btnOperations.Location = new System.Drawing.Point(46, 594);
            this.btnOperations.MinimumSize = new System.Drawing.Size(30, 24);
            this.btnOperations.Name = "btnOperations";
            this.btnOperations.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnOperations.RootElement.MinSize = new System.Drawing.Size(30, 24);
            this.btnOperations.Size = new System.Drawing.Size(72, 24);
            this.btnOperations.TabIndex = 7;
            this.btnOperations.Text = "عملیات";
            this.btnOperations.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnDaryaft
            // 
            this.btnDaryaft.HintText = "Ctrl + 2";
            this.btnDaryaft.Image = ((System.Drawing.Image)(resources.GetObject("btnDaryaft.Image")));
            this.btnDaryaft.Name = "btnDaryaft";
            this.btnDaryaft.Text = "دریافت از";
            // 
            // btnPardakht
            // 
            this.btnPardakht.HintText = "Ctrl + 3";
            this.btnPardakht.Image = ((System.Drawing.Image)(resources.GetObject("btnPardakht.Image")));
            this.btnPardakht.Name = "btnPardakht";
            this.btnPardakht.Text = "پرداخت به";
            // 
            // btnSpecialPrints
            // 
            this.btnSpecialPrints.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSpecialPrints.AutoSize = true;
            this.btnSpecialPrints.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSpecialPrints.Image = ((System.Drawing.Image)(resources.GetObject("btnSpecialPrints.Image")));
            this.btnSpecialPrints.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnAdvancedPrint_noe1});
            this.btnSpecialPrints.Location = new System.Drawing.Point(564, 594);
            this.btnSpecialPrints.MinimumSize = new System.Drawing.Size(50, 24);
            this.btnSpecialPrints.Name = "btnSpecialPrints";
            this.btnSpecialPrints.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSpecialPrints.RootElement.MinSize = new System.Drawing.Size(50, 24);
            this.btnSpecialPrints.Size = new System.Drawing.Size(81, 24);
            this.btnSpecialPrints.TabIndex = 7;
            this.btnSpecialPrints.Text = "چاپ ویژه";
            this.btnSpecialPrints.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnAdvancedPrint_noe1
            // 
            this.btnAdvancedPrint_noe1.AccessibleDescription = "چاپ نوع ۱ (مخصوص مشتری نمونه)";
            this.btnAdvancedPrint_noe1.AccessibleName = "چاپ نوع ۱ (مخصوص مشتری نمونه)";
            this.btnAdvancedPrint_noe1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAdvancedPrint_noe1.HintText = "Ctrl + P";
            this.btnAdvancedPrint_noe1.Image = ((System.Drawing.Image)(resources.GetObject("btnAdvancedPrint_noe1.Image")));
            this.btnAdvancedPrint_noe1.Name = "btnAdvancedPrint_noe1";
            this.btnAdvancedPrint_noe1.Text = "چاپ نوع ۱ (همراه با جزییات)";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPrint.AutoSize = true;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(651, 594);
            this.btnPrint.MinimumSize = new System.Drawing.Size(50, 24);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RootElement.MinSize = new System.Drawing.Size(50, 24);
            this.btnPrint.Size = new System.Drawing.Size(134, 24);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "چاپ معمولی (Ctrl + 1)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            // 
            // newDgvTransaction
            // 
            this.newDgvTransaction.AddSelectUnSelectAllToContextMenu = false;
            this.newDgvTransaction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.newDgvTransaction.AutoSizeRows = true;
            this.newDgvTransaction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.newDgvTransaction.ChooseColumnName = "MyChooseColumn";
            this.newDgvTransaction.ChoosedColumnFieldName = "";
            this.myTableLayoutPanel2.SetColumnSpan(this.newDgvTransaction, 7);
            this.newDgvTransaction.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.newDgvTransaction.DeleteColumnCommandName = "";
            this.newDgvTransaction.DeleteColumnName = "isDelete";
            this.newDgvTransaction.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newDgvTransaction.ForeColor = System.Drawing.Color.Black;
            this.newDgvTransaction.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.newDgvTransaction.IsColoringTheRows = false;
            this.newDgvTransaction.LoadDefaultTempalteAsStartup = true;
            this.newDgvTransaction.Location = new System.Drawing.Point(3, 256);
            // 
            // 
            // 
            this.newDgvTransaction.MasterTemplate.AllowAddNewRow = false;
            this.newDgvTransaction.MasterTemplate.AllowDeleteRow = false;
            this.newDgvTransaction.MasterTemplate.AllowEditRow = false;
            this.newDgvTransaction.MasterTemplate.AutoGenerateColumns = false;
        }
    }
}
