/*
 * Lays out the order form's header: invoice or pre-invoice choice, title, customer picker, account
 * labels, dates, invoice number, description, keywords and tags, with the customer drop-down
 * showing a grid bound to personBindingSource.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using Microsoft.Win32;
using Telerik.WinControls.UI;
using FarsiLibrary.Win;
using Newtonsoft.Json;
using Telerik.WinControls;

using WelsaNex.ValueObject;
using WelsaNex.Business;
using BELNOREL.Controls;
using ChapyarHelper.IBussinessObject;
using WelsaNex.CalroVel;
using BELNOREL.IChapyarForms;
using BELNOREL.IChapyarBT;
using BELNOREL.ChapyarBT;
using BELNOREL.CallerID;
using WelsaNex.UserControls;
using System.Management;
using BELNOREL.ChapyarForms.RelatedUserControls;







namespace BELNOREL.ChapyarForms
{
    public partial class frmOrder : MyRadForm , IOrderFormDiagnosticsHost
    {
        /// <summary>
        /// Grid columns are added in declaration order, which fixes their display order; only id,
        /// subscriptionID, pishvand, nameCompany and personSMSMobiles stay visible.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem1 = new Telerik.WinControls.UI.ListViewDataItem();


            this.rdbIsFactor.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rdbIsFactor.CheckState = CheckState.Checked;
            this.rdbIsFactor.Font = new Font("Tahoma", 8.25F);
            this.rdbIsFactor.Location = new Point(81, 1);
            this.rdbIsFactor.Margin = new Padding(3, 1, 3, 1);
            this.rdbIsFactor.Name = "rdbIsFactor";
            this.rdbIsFactor.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rdbIsFactor.Size = new System.Drawing.Size(47, 17);
            this.rdbIsFactor.TabIndex = 14;
            this.rdbIsFactor.Text = "فاکتور";
            // rdbIsPishFactor
            this.rdbIsPishFactor.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rdbIsPishFactor.Font = new Font("Tahoma", 8.25F);
            this.rdbIsPishFactor.Location = new Point(3, 1);
            this.rdbIsPishFactor.Margin = new Padding(3, 1, 3, 1);
            this.rdbIsPishFactor.Name = "rdbIsPishFactor";
            this.rdbIsPishFactor.Size = new System.Drawing.Size(72, 17);
            this.rdbIsPishFactor.TabIndex = 15;
            this.rdbIsPishFactor.Text = "پیش فاکتور";

            // txtKeyword
            this.txtKeyword.AutoCompleteDataSource = this.keywordBindingSource;
            this.txtKeyword.AutoCompleteDisplayMember = "keyword";
            this.txtKeyword.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtKeyword.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtKeyword.Location = new Point(498, 296);
            this.txtKeyword.Margin = new Padding(3, 1, 3, 1);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(169, 20);
            this.txtKeyword.TabIndex = 18;
            this.txtKeyword.TextAlign = HorizontalAlignment.Right;

            // fadpFactorDate
            this.fadpFactorDate.AutoSize = true;
            this.fadpFactorDate.DefaultTime = "00:00";
            this.fadpFactorDate.ErrorMessage = null;
            this.fadpFactorDate.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.fadpFactorDate.Hour = 0;
            this.fadpFactorDate.IsRequired = false;
            this.fadpFactorDate.Location = new Point(182, 132);
            this.fadpFactorDate.Margin = new Padding(3, 1, 3, 1);
            this.fadpFactorDate.Minute = 0;
            this.fadpFactorDate.Name = "fadpFactorDate";
            this.fadpFactorDate.ShowDate = true;
            this.fadpFactorDate.ShowTime = false;
            this.fadpFactorDate.Size = new System.Drawing.Size(162, 24);
            this.fadpFactorDate.TabIndex = 26;
            this.fadpFactorDate.Title = "";
            this.fadpFactorDate.Value = null;

            // fadpEntryDate
            this.fadpEntryDate.AutoSize = true;
            myTableLayoutPanel4.SetColumnSpan(this.fadpEntryDate, 2);
            this.fadpEntryDate.DefaultTime = "00:00";
            this.fadpEntryDate.ErrorMessage = null;
            this.fadpEntryDate.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.fadpEntryDate.Hour = 0;
            this.fadpEntryDate.IsRequired = false;
            this.fadpEntryDate.Location = new Point(456, 132);
            this.fadpEntryDate.Margin = new Padding(3, 1, 3, 1);
            this.fadpEntryDate.Minute = 0;
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.ShowDate = true;
            this.fadpEntryDate.ShowTime = true;
            this.fadpEntryDate.Size = new System.Drawing.Size(211, 24);
            this.fadpEntryDate.TabIndex = 26;
            this.fadpEntryDate.Title = "";
            this.fadpEntryDate.Value = null;

            // lblRelatedGroups
            this.lblRelatedGroups.AutoSize = true;
            myTableLayoutPanel4.SetColumnSpan(this.lblRelatedGroups, 4);
            this.lblRelatedGroups.Location = new Point(648, 95);
            this.lblRelatedGroups.Margin = new Padding(3, 1, 3, 1);
            this.lblRelatedGroups.Name = "lblRelatedGroups";
            this.lblRelatedGroups.Size = new System.Drawing.Size(19, 13);
            this.lblRelatedGroups.TabIndex = 24;
            this.lblRelatedGroups.Text = "---";
            this.lblRelatedGroups.TextAlign = ContentAlignment.MiddleLeft;

            // txtDescriptionInOrder
            this.txtDescriptionInOrder.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                                        | AnchorStyles.Left)
                                        | AnchorStyles.Right)));
            myTableLayoutPanel4.SetColumnSpan(this.txtDescriptionInOrder, 4);
            this.txtDescriptionInOrder.Location = new Point(182, 201);
            this.txtDescriptionInOrder.Margin = new Padding(3, 1, 3, 1);
            this.txtDescriptionInOrder.Multiline = true;
            this.txtDescriptionInOrder.Name = "txtDescriptionInOrder";
            this.txtDescriptionInOrder.ScrollBars = ScrollBars.Vertical;
            this.txtDescriptionInOrder.Size = new System.Drawing.Size(485, 92);
            this.txtDescriptionInOrder.TabIndex = 17;

            // label8
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new Point(673, 299);
            this.label8.Margin = new Padding(3, 1, 3, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "کلیدواژه ها:";
            // nudFactorID
            this.nudFactorID.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right))));
            this.nudFactorID.Location = new Point(498, 179);
            this.nudFactorID.Margin = new Padding(3, 1, 3, 1);
            this.nudFactorID.Maximum = new decimal(new int[] {
            2147483646,0,0,0});
            this.nudFactorID.Name = "nudFactorID";
            this.nudFactorID.Size = new System.Drawing.Size(169, 20);
            this.nudFactorID.TabIndex = 16;
            this.nudFactorID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // label19
            this.label19.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new Point(673, 4);
            this.label19.Margin = new Padding(3, 1, 3, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "نحوه پذیرش:";
            // lblRelatedGroupIdentifier
            this.lblRelatedGroupIdentifier.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.lblRelatedGroupIdentifier.AutoSize = true;
            this.lblRelatedGroupIdentifier.Location = new Point(673, 95);
            this.lblRelatedGroupIdentifier.Margin = new Padding(3, 1, 3, 1);
            this.lblRelatedGroupIdentifier.Name = "lblRelatedGroupIdentifier";
            this.lblRelatedGroupIdentifier.Size = new System.Drawing.Size(81, 13);
            this.lblRelatedGroupIdentifier.TabIndex = 23;
            this.lblRelatedGroupIdentifier.Text = "گروه‌های مرتبط:";
            // label7
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new Point(673, 240);
            this.label7.Margin = new Padding(3, 1, 3, 1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "توضیحات:";
            // label5
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new Point(673, 182);
            this.label5.Margin = new Padding(3, 1, 3, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "شماره فاکتور:";

            // cmxAcceptType
            this.cmxAcceptType.AutoCompleteDisplayMember = "name";
            this.cmxAcceptType.AutoCompleteValueMember = "id";
            this.cmxAcceptType.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmxAcceptType.DataSource = this.idNameTableBindingSource;
            this.cmxAcceptType.DisplayMember = "name";
            this.cmxAcceptType.DropDownMinSize = new Size(300, 0);
            this.cmxAcceptType.Font = new Font("Tahoma", 8.25F);
            this.cmxAcceptType.Location = new Point(498, 1);
            this.cmxAcceptType.Margin = new Padding(3, 1, 3, 1);
            this.cmxAcceptType.Name = "cmxAcceptType";
            this.cmxAcceptType.Size = new System.Drawing.Size(169, 19);
            this.cmxAcceptType.TabIndex = 23;
            this.cmxAcceptType.Text = "انتخاب کنید";
            this.cmxAcceptType.ValueMember = "id";

            // label1
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new Point(673, 26);
            this.label1.Margin = new Padding(3, 1, 3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان سفارش:";

            // txtOrderTitle
            this.txtOrderTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderTitle.ALLOW_NEGATIVE = true;
            this.txtOrderTitle.AllowedCharacter = "";
            this.txtOrderTitle.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtOrderTitle.BackColor = Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.BorderStyle = BorderStyle.FixedSingle;
            myTableLayoutPanel4.SetColumnSpan(this.txtOrderTitle, 4);
            this.txtOrderTitle.ErrorMessage = null;
            this.txtOrderTitle.IsRequired = false;
            this.txtOrderTitle.Location = new Point(182, 23);
            this.txtOrderTitle.Margin = new Padding(3, 1, 3, 1);
            this.txtOrderTitle.MaxLength = 200;
            this.txtOrderTitle.MaxScaleDigits = 4;
            this.txtOrderTitle.MONEY = false;
            this.txtOrderTitle.Name = "txtOrderTitle";
            this.txtOrderTitle.NUMERIC = false;
            this.txtOrderTitle.ON_FOCUS_COLOR = Color.White;
            this.txtOrderTitle.ON_NOT_FOCUS_COLOR = Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderTitle.Size = new System.Drawing.Size(485, 20);
            this.txtOrderTitle.TabIndex = 0;

            // label3
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new Point(350, 137);
            this.label3.Margin = new Padding(3, 1, 3, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "تاریخ ثبت در فاکتور:";


            // lblPersonName
            this.lblPersonName.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.lblPersonName.AutoSize = true;
            this.lblPersonName.Location = new Point(673, 48);
            this.lblPersonName.Margin = new Padding(3, 1, 3, 1);
            this.lblPersonName.Name = "lblPersonName";
            this.lblPersonName.Size = new System.Drawing.Size(64, 13);
            this.lblPersonName.TabIndex = 0;
            this.lblPersonName.Text = "نام مشتری:";
            // cmxCustomer
            this.cmxCustomer.AutoFilter = true;
            this.cmxCustomer.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            myTableLayoutPanel4.SetColumnSpan(this.cmxCustomer, 4);
            this.cmxCustomer.DataSource = this.personBindingSource;
            this.cmxCustomer.DisplayMember = "nameCompany";
            this.cmxCustomer.DropDownMinSize = new Size(0, 100);
            this.cmxCustomer.EditorControl.AutoSizeRows = true;
            this.cmxCustomer.EditorControl.BackColor = Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cmxCustomer.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxCustomer.EditorControl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmxCustomer.EditorControl.ForeColor = System.Drawing.Color.Black;
            this.cmxCustomer.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxCustomer.EditorControl.Location = new System.Drawing.Point(0, 0);
            this.cmxCustomer.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxCustomer.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxCustomer.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxCustomer.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxCustomer.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 46;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "subscriptionID";
            gridViewTextBoxColumn1.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn1.Name = "subscriptionID";
            gridViewTextBoxColumn1.Width = 47;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "pishvand";
            gridViewTextBoxColumn2.HeaderText = "پیشوند";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "pishvand";
            gridViewTextBoxColumn2.Width = 36;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "nameCompany";
            gridViewTextBoxColumn3.HeaderText = "نام فرد";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "nameCompany";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 226;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "sarfaslCode";
            gridViewTextBoxColumn4.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "sarfaslCode";
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "personTypeSTR";
            gridViewTextBoxColumn5.HeaderText = "نوع فرد";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "personTypeSTR";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 86;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "name";
            gridViewTextBoxColumn6.HeaderText = "نام";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "name";
            gridViewTextBoxColumn6.Width = 91;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "companyName";
            gridViewTextBoxColumn7.HeaderText = "نام سازمان";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "companyName";
            gridViewTextBoxColumn7.Width = 76;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "fixedTel";
            gridViewTextBoxColumn8.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "fixedTel";
            gridViewTextBoxColumn8.Width = 77;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn9.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "personSMSMobiles";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 102;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "fax";
            gridViewTextBoxColumn10.HeaderText = "فکس";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "fax";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "website";
            gridViewTextBoxColumn11.HeaderText = "وب‌سایت";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "website";
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "postalCode";
            gridViewTextBoxColumn12.HeaderText = "کد پستی";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "postalCode";
            gridViewDateTimeColumn1.AllowGroup = false;
            gridViewDateTimeColumn1.AllowResize = false;
            gridViewDateTimeColumn1.AllowSort = false;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.MinWidth = 0;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.Width = 1;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "companyID";
            gridViewDecimalColumn2.HeaderText = "کد سازمان";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "companyID";
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "creditKind";
            gridViewDecimalColumn3.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "creditKind";
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "manualCredit";
            gridViewDecimalColumn4.HeaderText = "اعتبار غیر‌اتوماتیک";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "manualCredit";
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "priceGroupID";
            gridViewDecimalColumn5.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "priceGroupID";
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "companyTel";
            gridViewTextBoxColumn13.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "companyTel";
            gridViewTextBoxColumn13.Width = 80;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "address";
            gridViewTextBoxColumn14.HeaderText = "آدرس";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "address";
            gridViewTextBoxColumn14.Width = 113;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn1.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "roundToOneMeter";
            gridViewCheckBoxColumn1.Width = 158;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "companyDuty";
            gridViewTextBoxColumn15.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "companyDuty";
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "personType";
            gridViewDecimalColumn6.HeaderText = "نوع فرد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "personType";
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "description";
            gridViewTextBoxColumn16.HeaderText = "توضیحات";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "description";
            gridViewDateTimeColumn2.AllowGroup = false;
            gridViewDateTimeColumn2.AllowResize = false;
            gridViewDateTimeColumn2.AllowSort = false;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.MinWidth = 0;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.Width = 1;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn2.HeaderText = "ارسال پیامک فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn3.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn3.Width = 135;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn4.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn4.Width = 116;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn5.HeaderText = "ارسال ایمیل فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn6.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn6.Width = 105;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn7.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn7.Width = 124;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "isSeller";
            gridViewCheckBoxColumn8.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "isSeller";
            gridViewCheckBoxColumn8.Width = 72;
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "isPartner";
            gridViewCheckBoxColumn9.HeaderText = "همکار؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "isPartner";
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "isDelete";
            gridViewCheckBoxColumn10.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "isDelete";
            gridViewCheckBoxColumn10.Width = 76;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "companyDescription";
            gridViewTextBoxColumn17.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "companyDescription";
            gridViewTextBoxColumn17.Width = 95;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn11.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "companyIsDelete";
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn18.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "personCreditKindSTR";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.Width = 75;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "priceGroupName";
            gridViewTextBoxColumn19.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "priceGroupName";
            gridViewTextBoxColumn19.Width = 91;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn20.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "priceGroupDescription";
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "personEmails";
            gridViewTextBoxColumn21.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "personEmails";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.Width = 94;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "searchColumn";
            gridViewTextBoxColumn22.HeaderText = "searchColumn";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "searchColumn";
            gridViewTextBoxColumn22.ReadOnly = true;
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn14);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn15);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn16);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn3);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn4);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn5);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn6);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn7);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn8);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn9);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn10);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn17);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn11);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn18);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn19);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn20);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn21);
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn22);
            this.cmxCustomer.EditorControl.MasterTemplate.DataSource = this.personBindingSource;
            this.cmxCustomer.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxCustomer.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxCustomer.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxCustomer.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxCustomer.EditorControl.MasterTemplate.ShowFilteringRow = false;
            this.cmxCustomer.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.cmxCustomer.EditorControl.Name = "NestedRadGridView";
            this.cmxCustomer.EditorControl.ReadOnly = true;
            this.cmxCustomer.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxCustomer.EditorControl.ShowGroupPanel = false;
            this.cmxCustomer.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxCustomer.EditorControl.TabIndex = 1;
            this.cmxCustomer.Font = new Font("Tahoma", 8.25F);
            this.cmxCustomer.Location = new Point(182, 45);
            this.cmxCustomer.Margin = new Padding(3, 1, 3, 1);
            this.cmxCustomer.Name = "cmxCustomer";
            this.cmxCustomer.Size = new System.Drawing.Size(485, 20);
            this.cmxCustomer.TabIndex = 4;
            this.cmxCustomer.TabStop = false;
            this.cmxCustomer.ValueMember = "id";

            // label60
            this.label60.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label60.AutoSize = true;
            this.label60.Location = new Point(673, 73);
            this.label60.Margin = new Padding(3, 1, 3, 1);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(68, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "مانده حساب:";

            // lblAccount
            this.lblAccount.AutoSize = true;
            this.lblAccount.Cursor = Cursors.Hand;
            this.lblAccount.Font = new Font("Tahoma", 8.25F, FontStyle.Underline);
            this.lblAccount.Location = new Point(654, 67);
            this.lblAccount.Margin = new Padding(3, 1, 3, 1);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(13, 13);
            this.lblAccount.TabIndex = 5;
            this.lblAccount.Text = "0";

            // label61
            this.label61.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label61.AutoSize = true;
            this.label61.Location = new Point(350, 67);
            this.label61.Margin = new Padding(3, 1, 3, 1);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(100, 26);
            this.label61.TabIndex = 0;
            this.label61.Text = "مانده حساب کارهای\r\nتمام شده:";
            this.label61.TextAlign = ContentAlignment.TopRight;

            // label16
            this.label16.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new Point(673, 113);
            this.label16.Margin = new Padding(3, 1, 3, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "نام نمایشی:";
            // label2
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new Point(673, 137);
            this.label2.Margin = new Padding(3, 1, 3, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "تاریخ سفارش:";
            // label4
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new Point(673, 161);
            this.label4.Margin = new Padding(3, 1, 3, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "نوع درخواست:";
            // rlvTags
            this.rlvTags.AllowEdit = false;
            this.rlvTags.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                                        | AnchorStyles.Left)
                                        | AnchorStyles.Right)));
            myTableLayoutPanel4.SetColumnSpan(this.rlvTags, 4);
            this.rlvTags.FullRowSelect = false;
            listViewDataItem1.Image = global::BELNOREL.ChapyarForms.Properties.Resources.tag1;
            listViewDataItem1.Text = "ListViewItem 1";
            this.rlvTags.Items.AddRange(new Telerik.WinControls.UI.ListViewDataItem[] {
            listViewDataItem1});
            this.rlvTags.ItemSize = new System.Drawing.Size(64, 64);
            this.rlvTags.Location = new Point(182, 319);
            this.rlvTags.Margin = new Padding(3, 1, 3, 1);
            this.rlvTags.Name = "rlvTags";
            this.rlvTags.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rlvTags.Size = new System.Drawing.Size(485, 68);
            this.rlvTags.TabIndex = 20;
            this.rlvTags.Text = "radListView1";
            this.rlvTags.ViewType = Telerik.WinControls.UI.ListViewType.IconsView;

            // lblAccountForDoneOrders
            this.lblAccountForDoneOrders.AutoSize = true;
            this.lblAccountForDoneOrders.Cursor = Cursors.Hand;
            this.lblAccountForDoneOrders.Font = new Font("Tahoma", 8.25F, FontStyle.Underline);
            this.lblAccountForDoneOrders.Location = new Point(331, 67);
            this.lblAccountForDoneOrders.Margin = new Padding(3, 1, 3, 1);
            this.lblAccountForDoneOrders.Name = "lblAccountForDoneOrders";
            this.lblAccountForDoneOrders.Size = new System.Drawing.Size(13, 13);
            this.lblAccountForDoneOrders.TabIndex = 6;
            this.lblAccountForDoneOrders.Text = "0";

            // btnCopyFromTxtOrderItemCaption
            this.btnCopyFromTxtOrderItemCaption.Anchor = AnchorStyles.Left;
            this.btnCopyFromTxtOrderItemCaption.AutoSize = true;
            this.btnCopyFromTxtOrderItemCaption.Font = new Font("Tahoma", 8.25F);
            this.btnCopyFromTxtOrderItemCaption.Image = global::BELNOREL.ChapyarForms.Properties.Resources.paste1;
            this.btnCopyFromTxtOrderItemCaption.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnCopyFromTxtOrderItemCaption.Location = new Point(144, 23);
            this.btnCopyFromTxtOrderItemCaption.Margin = new Padding(3, 1, 3, 1);
            this.btnCopyFromTxtOrderItemCaption.MinimumSize = new Size(0, 20);
            this.btnCopyFromTxtOrderItemCaption.Name = "btnCopyFromTxtOrderItemCaption";
            this.btnCopyFromTxtOrderItemCaption.RootElement.MinSize = new Size(0, 20);
            this.btnCopyFromTxtOrderItemCaption.Size = new System.Drawing.Size(32, 20);
            this.btnCopyFromTxtOrderItemCaption.TabIndex = 3;
            this.btnCopyFromTxtOrderItemCaption.Text = "...";
            this.btnCopyFromTxtOrderItemCaption.TextImageRelation = TextImageRelation.TextBeforeImage;

            // btnSearchPersons
            this.btnSearchPersons.Anchor = AnchorStyles.Left;
            this.btnSearchPersons.AutoSize = true;
            this.btnSearchPersons.Font = new Font("Tahoma", 8.25F);
            this.btnSearchPersons.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearchPersons.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSearchPersons.Location = new Point(144, 45);
            this.btnSearchPersons.Margin = new Padding(3, 1, 3, 1);
            this.btnSearchPersons.MinimumSize = new Size(0, 20);
            this.btnSearchPersons.Name = "btnSearchPersons";
            this.btnSearchPersons.RootElement.MinSize = new Size(0, 20);
            this.btnSearchPersons.Size = new System.Drawing.Size(32, 20);
            this.btnSearchPersons.TabIndex = 5;
            this.btnSearchPersons.Text = "...";
            this.btnSearchPersons.TextImageRelation = TextImageRelation.TextBeforeImage;

            // label59
            this.label59.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label59.AutoSize = true;
            this.label59.Location = new Point(350, 113);
            this.label59.Margin = new Padding(3, 1, 3, 1);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(39, 13);
            this.label59.TabIndex = 8;
            this.label59.Text = "موبایل:";
            
            // btnAddKeyWord
            this.btnAddKeyWord.Anchor = AnchorStyles.Left;
            this.btnAddKeyWord.AutoSize = true;
            this.btnAddKeyWord.Font = new Font("Tahoma", 8.25F);
            this.btnAddKeyWord.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down2;
            this.btnAddKeyWord.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnAddKeyWord.Location = new Point(456, 295);
            this.btnAddKeyWord.Margin = new Padding(3, 1, 3, 1);
            this.btnAddKeyWord.MinimumSize = new Size(0, 20);
            this.btnAddKeyWord.Name = "btnAddKeyWord";
            this.btnAddKeyWord.RootElement.MinSize = new Size(0, 20);
            this.btnAddKeyWord.Size = new System.Drawing.Size(36, 22);
            this.btnAddKeyWord.TabIndex = 19;
            this.btnAddKeyWord.Text = "...";
            this.btnAddKeyWord.TextImageRelation = TextImageRelation.TextBeforeImage;

            // label57
            this.label57.AutoSize = true;
            myTableLayoutPanel4.SetColumnSpan(this.label57, 2);
            this.label57.ForeColor = System.Drawing.Color.Red;
            this.label57.Location = new Point(497, 389);
            this.label57.Margin = new Padding(3, 1, 3, 1);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(170, 13);
            this.label57.TabIndex = 21;
            this.label57.Text = "برای حذف از کلید Del استفاده کنید.";
            // btnShowAcceptTypes
            this.btnShowAcceptTypes.Anchor = AnchorStyles.Left;
            this.btnShowAcceptTypes.AutoSize = true;
            this.btnShowAcceptTypes.Font = new Font("Tahoma", 8.25F);
            this.btnShowAcceptTypes.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnShowAcceptTypes.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnShowAcceptTypes.Location = new Point(460, 1);
            this.btnShowAcceptTypes.Margin = new Padding(3, 1, 3, 1);
            this.btnShowAcceptTypes.MinimumSize = new Size(0, 20);
            this.btnShowAcceptTypes.Name = "btnShowAcceptTypes";
        }
    }
}
