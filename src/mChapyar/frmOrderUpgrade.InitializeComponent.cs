/*
 * Lays out the order form's header fields and a read-only order-items grid, sorted by print
 * priority, with a summed overall-price row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mChapyar.CustomControls;
using mChapyar.database_classes;
using mChapyar.database_classes.InverntoryClasses;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace mChapyar
{
    public partial class frmOrder_new01 : RadForm
    {
        /// <summary>
        /// Layout is suspended and the grid put in init mode first, so the many property changes
        /// apply as one batch.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // ReSharper disable All
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn160 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn161 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn109 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn13 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn110 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn162 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn111 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn163 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn112 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn164 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn165 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn113 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn166 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn114 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn115 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn116 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn167 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn168 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn169 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn170 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn171 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn172 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn173 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn174 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn15 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn175 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn176 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn177 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn178 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn16 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn117 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn11 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn179 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn180 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn181 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn182 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn14 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn118 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn119 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn120 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor7 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.GridViewSummaryItem summaryItem7 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition7 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnCopyFromTxtOrderItemCaption = new Telerik.WinControls.UI.RadButton();
            this.btnShowAcceptTypes = new Telerik.WinControls.UI.RadButton();
            this.btnSearchPersons = new Telerik.WinControls.UI.RadButton();
            this.nudFactorID = new System.Windows.Forms.NumericUpDown();
            this.rdbIsFactor = new Telerik.WinControls.UI.RadToggleButton();
            this.rdbIsPishFactor = new Telerik.WinControls.UI.RadToggleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescriptionInOrder = new mChapyar.CNumb();
            this.txtOrderPersonTel = new mChapyar.CNumb();
            this.txtExhibitiveName = new mChapyar.CNumb();
            this.txtOrderTitle = new mChapyar.CNumb();
            this.label61 = new System.Windows.Forms.Label();
            this.lblAccountForDoneOrders = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.lblPersonName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pageItems.SuspendLayout();
            this.radStatusStrip2.SuspendLayout();
            this.dgvOrderItems.BeginInit();
            this.dgvOrderItems.MasterTemplate.BeginInit();
            this.orderItemsBindingSource.BeginInit();
            this.pageViewItems.SuspendLayout();
            this.pgPrintParameters.SuspendLayout();
            this.gpxPrintParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCopyFromTxtOrderItemCaption
            // 
            this.btnCopyFromTxtOrderItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyFromTxtOrderItemCaption.Image = global::mChapyar.Properties.Resources.paste1;
            this.btnCopyFromTxtOrderItemCaption.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopyFromTxtOrderItemCaption.Location = new System.Drawing.Point(32, 46);
            this.btnCopyFromTxtOrderItemCaption.Name = "btnCopyFromTxtOrderItemCaption";
            this.btnCopyFromTxtOrderItemCaption.Size = new System.Drawing.Size(37, 20);
            this.btnCopyFromTxtOrderItemCaption.TabIndex = 3;
            this.btnCopyFromTxtOrderItemCaption.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopyFromTxtOrderItemCaption.Click += new System.EventHandler(this.btnCopyFromTxtOrderItemCaption_Click);
            // 
            // btnShowAcceptTypes
            // 
            this.btnShowAcceptTypes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnShowAcceptTypes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowAcceptTypes.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowAcceptTypes.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowAcceptTypes.Location = new System.Drawing.Point(446, 19);
            this.btnShowAcceptTypes.Name = "btnShowAcceptTypes";
            this.btnShowAcceptTypes.Size = new System.Drawing.Size(37, 20);
            this.btnShowAcceptTypes.TabIndex = 1;
            this.btnShowAcceptTypes.Text = "...";
            this.btnShowAcceptTypes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnShowAcceptTypes.Click += new System.EventHandler(this.btnShowAcceptTypes_Click);
            // 
            // btnSearchPersons
            // 
            this.btnSearchPersons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSearchPersons.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchPersons.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchPersons.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchPersons.Location = new System.Drawing.Point(32, 72);
            this.btnSearchPersons.Name = "btnSearchPersons";
            this.btnSearchPersons.Size = new System.Drawing.Size(37, 20);
            this.btnSearchPersons.TabIndex = 5;
            this.btnSearchPersons.Text = "...";
            this.btnSearchPersons.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearchPersons.Click += new System.EventHandler(this.btnSearchPersons_Click);
            // 
            // nudFactorID
            // 
            this.nudFactorID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.nudFactorID.Location = new System.Drawing.Point(489, 200);
            this.nudFactorID.Maximum = new decimal(new int[] { 2147483646, 0, 0, 0 });
            this.nudFactorID.Name = "nudFactorID";
            this.nudFactorID.Size = new System.Drawing.Size(157, 20);
            this.nudFactorID.TabIndex = 16;
            this.nudFactorID.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // rdbIsFactor
            // 
            this.rdbIsFactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rdbIsFactor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbIsFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbIsFactor.Location = new System.Drawing.Point(599, 177);
            this.rdbIsFactor.Name = "rdbIsFactor";
            this.rdbIsFactor.Size = new System.Drawing.Size(47, 17);
            this.rdbIsFactor.TabIndex = 14;
            this.rdbIsFactor.Text = "فاکتور";
            this.rdbIsFactor.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rdbIsFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbIsFactor_ToggleStateChanged);
            // 
            // rdbIsPishFactor
            // 
            this.rdbIsPishFactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rdbIsPishFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbIsPishFactor.Location = new System.Drawing.Point(521, 177);
            this.rdbIsPishFactor.Name = "rdbIsPishFactor";
            this.rdbIsPishFactor.Size = new System.Drawing.Size(72, 17);
            this.rdbIsPishFactor.TabIndex = 15;
            this.rdbIsPishFactor.Text = "پیش فاکتور";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(238, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "تاریخ ثبت در فاکتور:";
            // 
            // txtDescriptionInOrder
            // 
            this.txtDescriptionInOrder.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescriptionInOrder.ALLOW_NEGATIVE = true;
            this.txtDescriptionInOrder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDescriptionInOrder.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (234)))), ((int) (((byte) (242)))), ((int) (((byte) (255)))));
            this.txtDescriptionInOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescriptionInOrder.Location = new System.Drawing.Point(32, 226);
            this.txtDescriptionInOrder.MaxScaleDigits = 4;
            this.txtDescriptionInOrder.MONEY = false;
            this.txtDescriptionInOrder.Multiline = true;
            this.txtDescriptionInOrder.Name = "txtDescriptionInOrder";
            this.txtDescriptionInOrder.NUMERIC = false;
            this.txtDescriptionInOrder.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescriptionInOrder.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int) (((byte) (234)))), ((int) (((byte) (242)))), ((int) (((byte) (255)))));
            this.txtDescriptionInOrder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriptionInOrder.SELECT_ALL_ON_FOCUS = true;
            this.txtDescriptionInOrder.Size = new System.Drawing.Size(614, 74);
            this.txtDescriptionInOrder.TabIndex = 17;
            // 
            // txtOrderPersonTel
            // 
            this.txtOrderPersonTel.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtOrderPersonTel.ALLOW_NEGATIVE = true;
            this.txtOrderPersonTel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtOrderPersonTel.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (234)))), ((int) (((byte) (242)))), ((int) (((byte) (255)))));
            this.txtOrderPersonTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderPersonTel.Location = new System.Drawing.Point(75, 123);
            this.txtOrderPersonTel.MaxScaleDigits = 4;
            this.txtOrderPersonTel.MONEY = false;
            this.txtOrderPersonTel.Name = "txtOrderPersonTel";
            this.txtOrderPersonTel.NUMERIC = true;
            this.txtOrderPersonTel.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderPersonTel.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int) (((byte) (234)))), ((int) (((byte) (242)))), ((int) (((byte) (255)))));
            this.txtOrderPersonTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOrderPersonTel.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderPersonTel.Size = new System.Drawing.Size(153, 20);
            this.txtOrderPersonTel.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txtOrderPersonTel, "شماره تماس موقتی برای مشتریان متفرقه یا عمومی");
            // 
            // txtExhibitiveName
            // 
            this.txtExhibitiveName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtExhibitiveName.ALLOW_NEGATIVE = true;
            this.txtExhibitiveName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtExhibitiveName.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (234)))), ((int) (((byte) (242)))), ((int) (((byte) (255)))));
            this.txtExhibitiveName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExhibitiveName.Location = new System.Drawing.Point(393, 123);
            this.txtExhibitiveName.MaxScaleDigits = 4;
            this.txtExhibitiveName.MONEY = false;
            this.txtExhibitiveName.Name = "txtExhibitiveName";
            this.txtExhibitiveName.NUMERIC = false;
            this.txtExhibitiveName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtExhibitiveName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int) (((byte) (234)))), ((int) (((byte) (242)))), ((int) (((byte) (255)))));
            this.txtExhibitiveName.SELECT_ALL_ON_FOCUS = true;
            this.txtExhibitiveName.Size = new System.Drawing.Size(253, 20);
            this.txtExhibitiveName.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtExhibitiveName, "نامی که مایل به ثبت آن در فاکتور به جای نام اصلی فرد هستید");
            this.txtExhibitiveName.TextChanged += new System.EventHandler(this.txtExhibitiveName_TextChanged);
            // 
            // txtOrderTitle
            // 
            this.txtOrderTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderTitle.ALLOW_NEGATIVE = true;
            this.txtOrderTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtOrderTitle.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (234)))), ((int) (((byte) (242)))), ((int) (((byte) (255)))));
            this.txtOrderTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderTitle.Location = new System.Drawing.Point(75, 46);
            this.txtOrderTitle.MaxScaleDigits = 4;
            this.txtOrderTitle.MONEY = false;
            this.txtOrderTitle.Name = "txtOrderTitle";
            this.txtOrderTitle.NUMERIC = false;
            this.txtOrderTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int) (((byte) (234)))), ((int) (((byte) (242)))), ((int) (((byte) (255)))));
            this.txtOrderTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderTitle.Size = new System.Drawing.Size(571, 20);
            this.txtOrderTitle.TabIndex = 2;
            // 
            // label61
            // 
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(302, 98);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(152, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "مانده حساب کارهای تمام شده:";
            // 
            // lblAccountForDoneOrders
            // 
            this.lblAccountForDoneOrders.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblAccountForDoneOrders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccountForDoneOrders.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblAccountForDoneOrders.Location = new System.Drawing.Point(75, 98);
            this.lblAccountForDoneOrders.Name = "lblAccountForDoneOrders";
            this.lblAccountForDoneOrders.Size = new System.Drawing.Size(221, 13);
            this.lblAccountForDoneOrders.TabIndex = 6;
            this.lblAccountForDoneOrders.Text = "0";
            this.lblAccountForDoneOrders.Click += new System.EventHandler(this.lblAccount_Click);
            // 
            // lblAccount
            // 
            this.lblAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblAccount.Location = new System.Drawing.Point(460, 98);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(186, 13);
            this.lblAccount.TabIndex = 5;
            this.lblAccount.Text = "0";
            this.lblAccount.Click += new System.EventHandler(this.lblAccount_Click);
            // 
            // label60
            // 
            this.label60.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(652, 98);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(68, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "مانده حساب:";
            // 
            // lblPersonName
            // 
            this.lblPersonName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblPersonName.AutoSize = true;
            this.lblPersonName.Location = new System.Drawing.Point(652, 76);
            this.lblPersonName.Name = "lblPersonName";
            this.lblPersonName.Size = new System.Drawing.Size(64, 13);
            this.lblPersonName.TabIndex = 0;
            this.lblPersonName.Text = "نام مشتری:";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(652, 202);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "شماره فاکتور:";
            // 
            // label57
            // 
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Red;
            this.label57.Location = new System.Drawing.Point(479, 403);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(170, 13);
            this.label57.TabIndex = 21;
            this.label57.Text = "برای حذف از کلید Del استفاده کنید.";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(652, 308);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "کلیدواژه ها:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(652, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "نوع درخواست:";
            // 
            // label59
            // 
            this.label59.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(238, 125);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(39, 13);
            this.label59.TabIndex = 8;
            this.label59.Text = "موبایل:";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(652, 228);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "توضیحات:";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(652, 125);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "نام نمایشی:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(652, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "تاریخ سفارش:";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(652, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "نحوه پذیرش:";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(652, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان سفارش:";
            // 
            // pageItems
            // 
            this.pageItems.Controls.Add(this.radStatusStrip2);
            this.pageItems.Controls.Add(this.dgvOrderItems);
            this.pageItems.Controls.Add(this.pageViewItems);
            this.pageItems.ItemSize = new System.Drawing.SizeF(145F, 27F);
            this.pageItems.Location = new System.Drawing.Point(10, 36);
            this.pageItems.Name = "pageItems";
            this.pageItems.Size = new System.Drawing.Size(763, 483);
            this.pageItems.Text = "آیتم های موجود در سفارش";
            // 
            // radStatusStrip2
            // 
            this.radStatusStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radStatusStrip2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement1,
            this.lblOverallItemPriceInStatusStrip});
            this.radStatusStrip2.Location = new System.Drawing.Point(0, 459);
            this.radStatusStrip2.Name = "radStatusStrip2";
            this.radStatusStrip2.Size = new System.Drawing.Size(763, 24);
            this.radStatusStrip2.TabIndex = 4;
            this.radStatusStrip2.Text = "radStatusStrip2";
            // 
            // radLabelElement1
            // 
            this.radLabelElement1.Name = "radLabelElement1";
            this.radStatusStrip2.SetSpring(this.radLabelElement1, false);
            this.radLabelElement1.Text = "قیمت کل این آیتم:";
            this.radLabelElement1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement1.TextWrap = true;
            // 
            // lblOverallItemPriceInStatusStrip
            // 
            this.lblOverallItemPriceInStatusStrip.ForeColor = System.Drawing.Color.Red;
            this.lblOverallItemPriceInStatusStrip.Name = "lblOverallItemPriceInStatusStrip";
            this.radStatusStrip2.SetSpring(this.lblOverallItemPriceInStatusStrip, false);
            this.lblOverallItemPriceInStatusStrip.Text = "[0]";
            this.lblOverallItemPriceInStatusStrip.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblOverallItemPriceInStatusStrip.TextWrap = true;
            // 
            // dgvOrderItems
            // 
            this.dgvOrderItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrderItems.AutoSizeRows = true;
            this.dgvOrderItems.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (233)))), ((int) (((byte) (240)))), ((int) (((byte) (249)))));
            this.dgvOrderItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvOrderItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrderItems.ForeColor = System.Drawing.Color.Black;
            this.dgvOrderItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrderItems.Location = new System.Drawing.Point(3, 360);
            // 
            // dgvOrderItems
            // 
            this.dgvOrderItems.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrderItems.MasterTemplate.AllowDeleteRow = false;
            this.dgvOrderItems.MasterTemplate.AllowEditRow = false;
            this.dgvOrderItems.MasterTemplate.AllowRowReorder = true;
            gridViewDecimalColumn160.AllowGroup = false;
            gridViewDecimalColumn160.AllowSort = false;
            gridViewDecimalColumn160.DataType = typeof(int);
            gridViewDecimalColumn160.EnableExpressionEditor = false;
            gridViewDecimalColumn160.FieldName = "ID";
            gridViewDecimalColumn160.HeaderText = "#";
            gridViewDecimalColumn160.IsAutoGenerated = true;
            gridViewDecimalColumn160.Name = "ID";
            gridViewDecimalColumn160.ReadOnly = true;
            gridViewDecimalColumn160.VisibleInColumnChooser = false;
            gridViewDecimalColumn160.Width = 39;
            gridViewDecimalColumn161.DataType = typeof(int);
            gridViewDecimalColumn161.EnableExpressionEditor = false;
            gridViewDecimalColumn161.FieldName = "ORDER_ID";
            gridViewDecimalColumn161.HeaderText = "کد سفارش";
            gridViewDecimalColumn161.IsAutoGenerated = true;
            gridViewDecimalColumn161.IsVisible = false;
            gridViewDecimalColumn161.Name = "ORDER_ID";
            gridViewTextBoxColumn109.DataType = typeof(mChapyar.database_classes.orderClass);
            gridViewTextBoxColumn109.EnableExpressionEditor = false;
            gridViewTextBoxColumn109.FieldName = "ORDER";
            gridViewTextBoxColumn109.HeaderText = "ORDER";
            gridViewTextBoxColumn109.IsAutoGenerated = true;
            gridViewTextBoxColumn109.IsVisible = false;
            gridViewTextBoxColumn109.Name = "ORDER";
            gridViewTextBoxColumn109.VisibleInColumnChooser = false;
            gridViewComboBoxColumn13.DataSource = this.enumBinder1;
            gridViewComboBoxColumn13.DataType = typeof(object);
            gridViewComboBoxColumn13.DisplayMember = "Description";
            gridViewComboBoxColumn13.EnableExpressionEditor = false;
            gridViewComboBoxColumn13.FieldName = "ORDER_TYPE";
            gridViewComboBoxColumn13.HeaderText = "ORDER_TYPE";
            gridViewComboBoxColumn13.IsAutoGenerated = true;
            gridViewComboBoxColumn13.IsVisible = false;
            gridViewComboBoxColumn13.Name = "ORDER_TYPE";
            gridViewComboBoxColumn13.ValueMember = "Value";
            gridViewComboBoxColumn13.VisibleInColumnChooser = false;
            gridViewTextBoxColumn110.EnableExpressionEditor = false;
            gridViewTextBoxColumn110.FieldName = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn110.HeaderText = "نوع سفارش";
            gridViewTextBoxColumn110.IsAutoGenerated = true;
            gridViewTextBoxColumn110.IsVisible = false;
            gridViewTextBoxColumn110.Name = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn110.ReadOnly = true;
            gridViewDecimalColumn162.DataType = typeof(int);
            gridViewDecimalColumn162.EnableExpressionEditor = false;
            gridViewDecimalColumn162.FieldName = "STORE_ID";
            gridViewDecimalColumn162.HeaderText = "کد انبار";
            gridViewDecimalColumn162.IsAutoGenerated = true;
            gridViewDecimalColumn162.IsVisible = false;
            gridViewDecimalColumn162.Name = "STORE_ID";
            gridViewDecimalColumn162.ReadOnly = true;
            gridViewTextBoxColumn111.DataType = typeof(mChapyar.database_classes.storeClass);
            gridViewTextBoxColumn111.EnableExpressionEditor = false;
            gridViewTextBoxColumn111.FieldName = "STORE";
            gridViewTextBoxColumn111.HeaderText = "STORE";
            gridViewTextBoxColumn111.IsAutoGenerated = true;
            gridViewTextBoxColumn111.IsVisible = false;
            gridViewTextBoxColumn111.Name = "STORE";
            gridViewTextBoxColumn111.VisibleInColumnChooser = false;
            gridViewDecimalColumn163.DataType = typeof(int);
            gridViewDecimalColumn163.EnableExpressionEditor = false;
            gridViewDecimalColumn163.FieldName = "PRINT_PRIORITY";
            gridViewDecimalColumn163.HeaderText = "اولویت نمایش در فاکتور";
            gridViewDecimalColumn163.Name = "PRINT_PRIORITY";
            gridViewDecimalColumn163.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewDecimalColumn163.Width = 115;
            gridViewTextBoxColumn112.EnableExpressionEditor = false;
            gridViewTextBoxColumn112.FieldName = "STORE_NAME";
            gridViewTextBoxColumn112.HeaderText = "نام انبار";
            gridViewTextBoxColumn112.IsAutoGenerated = true;
            gridViewTextBoxColumn112.IsVisible = false;
            gridViewTextBoxColumn112.Name = "STORE_NAME";
            gridViewTextBoxColumn112.ReadOnly = true;
            gridViewTextBoxColumn112.Width = 54;
            gridViewDecimalColumn164.DataType = typeof(int);
            gridViewDecimalColumn164.EnableExpressionEditor = false;
            gridViewDecimalColumn164.FieldName = "RASTE";
            gridViewDecimalColumn164.HeaderText = "RASTE";
            gridViewDecimalColumn164.IsAutoGenerated = true;
            gridViewDecimalColumn164.IsVisible = false;
            gridViewDecimalColumn164.Name = "RASTE";
            gridViewDecimalColumn164.ReadOnly = true;
            gridViewDecimalColumn164.VisibleInColumnChooser = false;
            gridViewDecimalColumn165.DataType = typeof(int);
            gridViewDecimalColumn165.EnableExpressionEditor = false;
            gridViewDecimalColumn165.FieldName = "GROUP_ID";
            gridViewDecimalColumn165.HeaderText = "کد گروه";
            gridViewDecimalColumn165.IsAutoGenerated = true;
            gridViewDecimalColumn165.IsVisible = false;
            gridViewDecimalColumn165.Name = "GROUP_ID";
            gridViewDecimalColumn165.ReadOnly = true;
            gridViewTextBoxColumn113.EnableExpressionEditor = false;
            gridViewTextBoxColumn113.FieldName = "GROUP_NAME";
            gridViewTextBoxColumn113.HeaderText = "نام گروه";
            gridViewTextBoxColumn113.IsAutoGenerated = true;
            gridViewTextBoxColumn113.IsVisible = false;
            gridViewTextBoxColumn113.Name = "GROUP_NAME";
            gridViewTextBoxColumn113.ReadOnly = true;
            gridViewTextBoxColumn113.Width = 60;
            gridViewDecimalColumn166.DataType = typeof(int);
            gridViewDecimalColumn166.EnableExpressionEditor = false;
            gridViewDecimalColumn166.FieldName = "KALA_ID";
            gridViewDecimalColumn166.HeaderText = "کد کالا";
            gridViewDecimalColumn166.IsAutoGenerated = true;
            gridViewDecimalColumn166.IsVisible = false;
            gridViewDecimalColumn166.Name = "KALA_ID";
            gridViewDecimalColumn166.ReadOnly = true;
            gridViewTextBoxColumn114.DataType = typeof(mChapyar.database_classes.kalaClass);
            gridViewTextBoxColumn114.EnableExpressionEditor = false;
            gridViewTextBoxColumn114.FieldName = "KALA";
            gridViewTextBoxColumn114.HeaderText = "KALA";
            gridViewTextBoxColumn114.IsAutoGenerated = true;
            gridViewTextBoxColumn114.IsVisible = false;
            gridViewTextBoxColumn114.Name = "KALA";
            gridViewTextBoxColumn114.ReadOnly = true;
            gridViewTextBoxColumn114.VisibleInColumnChooser = false;
            gridViewTextBoxColumn115.EnableExpressionEditor = false;
            gridViewTextBoxColumn115.FieldName = "KALA_NAME";
            gridViewTextBoxColumn115.HeaderText = "نام کالا";
            gridViewTextBoxColumn115.IsAutoGenerated = true;
            gridViewTextBoxColumn115.Name = "KALA_NAME";
            gridViewTextBoxColumn115.ReadOnly = true;
            gridViewTextBoxColumn115.Width = 97;
            gridViewTextBoxColumn116.EnableExpressionEditor = false;
            gridViewTextBoxColumn116.FieldName = "CAPTION";
            gridViewTextBoxColumn116.HeaderText = "عنوان";
            gridViewTextBoxColumn116.IsAutoGenerated = true;
            gridViewTextBoxColumn116.Name = "CAPTION";
            gridViewTextBoxColumn116.Width = 107;
            gridViewDecimalColumn167.EnableExpressionEditor = false;
            gridViewDecimalColumn167.FieldName = "OVERALL_PRICE";
            gridViewDecimalColumn167.FormatString = "{0:N0}";
            gridViewDecimalColumn167.HeaderText = "قیمت نهایی";
            gridViewDecimalColumn167.IsAutoGenerated = true;
            gridViewDecimalColumn167.Name = "OVERALL_PRICE";
            gridViewDecimalColumn167.ReadOnly = true;
            gridViewDecimalColumn167.Width = 142;
            gridViewDecimalColumn168.EnableExpressionEditor = false;
            gridViewDecimalColumn168.FieldName = "QTY";
            gridViewDecimalColumn168.HeaderText = "تعداد";
            gridViewDecimalColumn168.IsAutoGenerated = true;
            gridViewDecimalColumn168.Name = "QTY";
            gridViewDecimalColumn169.EnableExpressionEditor = false;
            gridViewDecimalColumn169.FieldName = "TIRAJ";
            gridViewDecimalColumn169.HeaderText = "تیراژ";
            gridViewDecimalColumn169.IsAutoGenerated = true;
            gridViewDecimalColumn169.IsVisible = false;
            gridViewDecimalColumn169.Name = "TIRAJ";
            gridViewDecimalColumn169.ReadOnly = true;
            gridViewDecimalColumn170.EnableExpressionEditor = false;
            gridViewDecimalColumn170.FieldName = "QTY_IN_SANAD";
            gridViewDecimalColumn170.HeaderText = "تعداد در سند";
            gridViewDecimalColumn170.IsAutoGenerated = true;
            gridViewDecimalColumn170.IsVisible = false;
            gridViewDecimalColumn170.Name = "QTY_IN_SANAD";
            gridViewDecimalColumn170.ReadOnly = true;
            gridViewDecimalColumn170.Width = 77;
            gridViewDecimalColumn171.DataType = typeof(int);
            gridViewDecimalColumn171.EnableExpressionEditor = false;
            gridViewDecimalColumn171.FieldName = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn171.HeaderText = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn171.IsAutoGenerated = true;
            gridViewDecimalColumn171.IsVisible = false;
            gridViewDecimalColumn171.Name = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn171.ReadOnly = true;
            gridViewDecimalColumn171.VisibleInColumnChooser = false;
            gridViewDecimalColumn172.EnableExpressionEditor = false;
            gridViewDecimalColumn172.FieldName = "WIDTH";
            gridViewDecimalColumn172.HeaderText = "عرض";
            gridViewDecimalColumn172.IsAutoGenerated = true;
            gridViewDecimalColumn172.Name = "WIDTH";
            gridViewDecimalColumn172.ReadOnly = true;
            gridViewDecimalColumn173.EnableExpressionEditor = false;
            gridViewDecimalColumn173.FieldName = "HEIGHT";
            gridViewDecimalColumn173.HeaderText = "ارتفاع";
            gridViewDecimalColumn173.IsAutoGenerated = true;
            gridViewDecimalColumn173.Name = "HEIGHT";
            gridViewDecimalColumn173.ReadOnly = true;
            gridViewDecimalColumn174.EnableExpressionEditor = false;
            gridViewDecimalColumn174.FieldName = "METRAJ_MORABA";
            gridViewDecimalColumn174.HeaderText = "متراژ مربع";
            gridViewDecimalColumn174.IsAutoGenerated = true;
            gridViewDecimalColumn174.Name = "METRAJ_MORABA";
            gridViewDecimalColumn174.ReadOnly = true;
            gridViewDecimalColumn174.Width = 68;
            gridViewCheckBoxColumn15.EnableExpressionEditor = false;
            gridViewCheckBoxColumn15.FieldName = "IS_CM";
            gridViewCheckBoxColumn15.HeaderText = "سانتی متر؟";
            gridViewCheckBoxColumn15.IsAutoGenerated = true;
            gridViewCheckBoxColumn15.MinWidth = 20;
            gridViewCheckBoxColumn15.Name = "IS_CM";
            gridViewCheckBoxColumn15.ReadOnly = true;
            gridViewCheckBoxColumn15.Width = 66;
            gridViewDecimalColumn175.DataType = typeof(int);
            gridViewDecimalColumn175.EnableExpressionEditor = false;
            gridViewDecimalColumn175.FieldName = "ROO";
            gridViewDecimalColumn175.HeaderText = "یک رو یا دو رو";
            gridViewDecimalColumn175.IsAutoGenerated = true;
            gridViewDecimalColumn175.IsVisible = false;
            gridViewDecimalColumn175.Name = "ROO";
            gridViewDecimalColumn175.ReadOnly = true;
            gridViewDecimalColumn176.DataType = typeof(int);
            gridViewDecimalColumn176.EnableExpressionEditor = false;
            gridViewDecimalColumn176.FieldName = "GOOSHEHA";
            gridViewDecimalColumn176.HeaderText = "گوشه\u200Cها";
            gridViewDecimalColumn176.IsAutoGenerated = true;
            gridViewDecimalColumn176.IsVisible = false;
            gridViewDecimalColumn176.Name = "GOOSHEHA";
            gridViewDecimalColumn176.ReadOnly = true;
            gridViewDecimalColumn177.DataType = typeof(int);
            gridViewDecimalColumn177.EnableExpressionEditor = false;
            gridViewDecimalColumn177.FieldName = "GHATE_KALA_ID";
            gridViewDecimalColumn177.HeaderText = "کد قطع کالا";
            gridViewDecimalColumn177.IsAutoGenerated = true;
            gridViewDecimalColumn177.IsVisible = false;
            gridViewDecimalColumn177.Name = "GHATE_KALA_ID";
            gridViewDecimalColumn177.ReadOnly = true;
            gridViewDecimalColumn177.VisibleInColumnChooser = false;
            gridViewDecimalColumn178.DataType = typeof(int);
            gridViewDecimalColumn178.EnableExpressionEditor = false;
            gridViewDecimalColumn178.FieldName = "RELATED_DESIGNER";
            gridViewDecimalColumn178.HeaderText = "کد طراح مربوطه";
            gridViewDecimalColumn178.IsAutoGenerated = true;
            gridViewDecimalColumn178.IsVisible = false;
            gridViewDecimalColumn178.Name = "RELATED_DESIGNER";
            gridViewDecimalColumn178.ReadOnly = true;
            gridViewCheckBoxColumn16.EnableExpressionEditor = false;
            gridViewCheckBoxColumn16.FieldName = "RELATE_TO_JELD";
            gridViewCheckBoxColumn16.HeaderText = "مرتبط با جلد؟";
            gridViewCheckBoxColumn16.IsAutoGenerated = true;
            gridViewCheckBoxColumn16.MinWidth = 20;
            gridViewCheckBoxColumn16.Name = "RELATE_TO_JELD";
            gridViewCheckBoxColumn16.Width = 86;
            gridViewTextBoxColumn117.EnableExpressionEditor = false;
            gridViewTextBoxColumn117.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn117.HeaderText = "توضیحات";
            gridViewTextBoxColumn117.IsAutoGenerated = true;
            gridViewTextBoxColumn117.IsVisible = false;
            gridViewTextBoxColumn117.Name = "DESCRIPTION";
            gridViewDateTimeColumn11.EnableExpressionEditor = false;
            gridViewDateTimeColumn11.FieldName = "DELIVERY_DATE";
            gridViewDateTimeColumn11.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn11.HeaderText = "تاریخ تحویل";
            gridViewDateTimeColumn11.IsAutoGenerated = true;
            gridViewDateTimeColumn11.IsVisible = false;
            gridViewDateTimeColumn11.Name = "DELIVERY_DATE";
            gridViewDecimalColumn179.EnableExpressionEditor = false;
            gridViewDecimalColumn179.FieldName = "VAHED_PRICE";
            gridViewDecimalColumn179.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn179.HeaderText = "قیمت واحد کالا";
            gridViewDecimalColumn179.IsAutoGenerated = true;
            gridViewDecimalColumn179.IsVisible = false;
            gridViewDecimalColumn179.Name = "VAHED_PRICE";
            gridViewDecimalColumn179.ReadOnly = true;
            gridViewDecimalColumn180.EnableExpressionEditor = false;
            gridViewDecimalColumn180.FieldName = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn180.HeaderText = "مجموع قیمت کالا";
            gridViewDecimalColumn180.IsAutoGenerated = true;
            gridViewDecimalColumn180.Name = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn180.ReadOnly = true;
            gridViewDecimalColumn180.Width = 106;
            gridViewDecimalColumn181.EnableExpressionEditor = false;
            gridViewDecimalColumn181.FieldName = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn181.HeaderText = "مجموع هزینه خدمات";
            gridViewDecimalColumn181.IsAutoGenerated = true;
            gridViewDecimalColumn181.Name = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn181.ReadOnly = true;
            gridViewDecimalColumn181.Width = 111;
            gridViewDecimalColumn182.EnableExpressionEditor = false;
            gridViewDecimalColumn182.FieldName = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn182.HeaderText = "مجموع هزینه طراحی";
            gridViewDecimalColumn182.IsAutoGenerated = true;
            gridViewDecimalColumn182.Name = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn182.ReadOnly = true;
            gridViewDecimalColumn182.Width = 107;
            gridViewComboBoxColumn14.DataSource = this.enumBinder2;
            gridViewComboBoxColumn14.DataType = typeof(object);
            gridViewComboBoxColumn14.DisplayMember = "Description";
            gridViewComboBoxColumn14.EnableExpressionEditor = false;
            gridViewComboBoxColumn14.FieldName = "STATUS";
            gridViewComboBoxColumn14.HeaderText = "STATUS";
            gridViewComboBoxColumn14.IsAutoGenerated = true;
            gridViewComboBoxColumn14.IsVisible = false;
            gridViewComboBoxColumn14.Name = "STATUS";
            gridViewComboBoxColumn14.ValueMember = "Value";
            gridViewComboBoxColumn14.VisibleInColumnChooser = false;
            gridViewTextBoxColumn118.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemFilesClass>);
            gridViewTextBoxColumn118.EnableExpressionEditor = false;
            gridViewTextBoxColumn118.FieldName = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn118.HeaderText = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn118.IsAutoGenerated = true;
            gridViewTextBoxColumn118.IsVisible = false;
            gridViewTextBoxColumn118.Name = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn118.VisibleInColumnChooser = false;
            gridViewTextBoxColumn119.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemServicesClass>);
            gridViewTextBoxColumn119.EnableExpressionEditor = false;
            gridViewTextBoxColumn119.FieldName = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn119.HeaderText = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn119.IsAutoGenerated = true;
            gridViewTextBoxColumn119.IsVisible = false;
            gridViewTextBoxColumn119.Name = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn119.VisibleInColumnChooser = false;
            gridViewTextBoxColumn120.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemDesignClass>);
            gridViewTextBoxColumn120.EnableExpressionEditor = false;
            gridViewTextBoxColumn120.FieldName = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn120.HeaderText = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn120.IsAutoGenerated = true;
            gridViewTextBoxColumn120.IsVisible = false;
            gridViewTextBoxColumn120.Name = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn120.VisibleInColumnChooser = false;
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn160);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn161);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn109);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewComboBoxColumn13);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn110);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn162);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn111);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn163);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn112);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn164);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn165);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn113);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn166);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn114);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn115);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn116);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn167);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn168);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn169);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn170);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn171);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn172);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn173);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn174);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewCheckBoxColumn15);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn175);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn176);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn177);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn178);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewCheckBoxColumn16);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn117);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDateTimeColumn11);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn179);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn180);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn181);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewDecimalColumn182);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewComboBoxColumn14);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn118);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn119);
            this.dgvOrderItems.MasterTemplate.Columns.Add(gridViewTextBoxColumn120);
            this.dgvOrderItems.MasterTemplate.DataSource = this.orderItemsBindingSource;
            sortDescriptor7.PropertyName = "PRINT_PRIORITY";
            this.dgvOrderItems.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor7});
            summaryItem7.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            summaryItem7.AggregateExpression = null;
            summaryItem7.FormatString = "{0}";
            summaryItem7.Name = "OVERALL_PRICE";
            this.dgvOrderItems.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            summaryItem7}));
            this.dgvOrderItems.MasterTemplate.ViewDefinition = tableViewDefinition7;
            this.dgvOrderItems.Name = "dgvOrderItems";
            this.dgvOrderItems.ReadOnly = true;
            this.dgvOrderItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOrderItems.ShowGroupPanel = false;
            this.dgvOrderItems.Size = new System.Drawing.Size(767, 107);
            this.dgvOrderItems.TabIndex = 1;
            this.dgvOrderItems.Text = "radGridView2";
            this.dgvOrderItems.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.dgvOrderItems_UserDeletingRow);
            this.dgvOrderItems.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.dgvOrderItems_UserDeletedRow);
            this.dgvOrderItems.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvOrderItems_ContextMenuOpening);
            // 
            // orderItemsBindingSource
            // 
            this.orderItemsBindingSource.DataSource = typeof(mChapyar.database_classes.orderItemsClass);
            // 
            // pageViewItems
            // 
            this.pageViewItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageViewItems.Controls.Add(this.pgPrintParameters);
            this.pageViewItems.Controls.Add(this.pgPaper);
            this.pageViewItems.Controls.Add(this.pageChooseItem);
            this.pageViewItems.Controls.Add(this.pageRelateFiles);
            this.pageViewItems.Controls.Add(this.pageSizeAndOtherSpecific);
            this.pageViewItems.Controls.Add(this.pageRelateDesign);
            this.pageViewItems.Controls.Add(this.pageRelateServices);
            this.pageViewItems.Controls.Add(this.pagePriceCalc);
            this.pageViewItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pageViewItems.Location = new System.Drawing.Point(3, 3);
            this.pageViewItems.Name = "pageViewItems";
            this.pageViewItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageViewItems.SelectedPage = this.pgPaper;
            this.pageViewItems.Size = new System.Drawing.Size(767, 351);
            this.pageViewItems.TabIndex = 0;
            this.pageViewItems.Text = "radPageView1";
            this.pageViewItems.ThemeName = "Windows8";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewItems.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.Scroll;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewItems.GetChildAt(0))).ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Near;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewItems.GetChildAt(0))).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.None;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewItems.GetChildAt(0))).StripAlignment = Telerik.WinControls.UI.StripViewAlignment.Top;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewItems.GetChildAt(0))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualHeight;
            // 
            // pgPrintParameters
            // 
            this.pgPrintParameters.Controls.Add(this.gpxPrintParameters);
            this.pgPrintParameters.Image = global::mChapyar.Properties.Resources.cmyk_16x16_1;
            this.pgPrintParameters.ItemSize = new System.Drawing.SizeF(104F, 28F);
            this.pgPrintParameters.Location = new System.Drawing.Point(10, 37);
            this.pgPrintParameters.Name = "pgPrintParameters";
            this.pgPrintParameters.Size = new System.Drawing.Size(746, 303);
            this.pgPrintParameters.Text = "پارامترهای چاپ";
            // 
            // gpxPrintParameters
            // 
            this.gpxPrintParameters.Controls.Add(this.tableLayoutPanel1);
            this.gpxPrintParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxPrintParameters.Location = new System.Drawing.Point(0, 0);
            this.gpxPrintParameters.Name = "gpxPrintParameters";
            this.gpxPrintParameters.Size = new System.Drawing.Size(746, 303);
            this.gpxPrintParameters.TabIndex = 0;
            this.gpxPrintParameters.TabStop = false;
            this.gpxPrintParameters.Enter += new System.EventHandler(this.gpxPrintParameters_Enter);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
        }
    }
}
