/*
 * Lays out the overall-services inputs and the confirm page (delivery details, price totals,
 * rounding options) and wires their events to the form's handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mChapyar.customs;
using mChapyar.utils_class;
using System.Data.SqlClient;
using mChapyar.CNProtectors;
using mChapyar.classes.print;
using mChapyar.classes.printer;
using mChapyar.delivery;
using mChapyar.Classes;
using mChapyar.chp;
using FastReport;
using mChapyar.Classes.FastReport;
using mChapyar.print.new_print;
using mChapyar.chp.standard;
using Telerik.WinControls.UI;
namespace mChapyar
{
    public partial class frmOrder_new01 : RadForm
    {
        /// <summary>
        /// The eight list items become cmxRoundUntil's rounding steps, 0 through 10000.
        /// </summary>
        private void InitializeComponentPart7()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem7 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem8 = new Telerik.WinControls.UI.RadListDataItem();
            //
            // lblQtyInOverallServices
            //
            this.lblQtyInOverallServices.Location = new System.Drawing.Point(182, 42);
            this.lblQtyInOverallServices.Name = "lblQtyInOverallServices";
            this.lblQtyInOverallServices.Size = new System.Drawing.Size(34, 13);
            this.lblQtyInOverallServices.TabIndex = 13;
            this.lblQtyInOverallServices.Text = "تعداد:";
            //
            // cmxGroupsInOverallService
            //
            this.cmxGroupsInOverallService.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.cmxGroupsInOverallService.DataSource = this.groupsBindingSource2;
            this.cmxGroupsInOverallService.DisplayMember = "name";
            this.cmxGroupsInOverallService.FormattingEnabled = true;
            this.cmxGroupsInOverallService.Location = new System.Drawing.Point(284, 20);
            this.cmxGroupsInOverallService.Name = "cmxGroupsInOverallService";
            this.cmxGroupsInOverallService.Size = new System.Drawing.Size(151, 21);
            this.cmxGroupsInOverallService.TabIndex = 3;
            this.cmxGroupsInOverallService.ValueMember = "id";
            this.cmxGroupsInOverallService.SelectedIndexChanged += new System.EventHandler(this.cmxRasteAndGroupsInOverallServices_SelectedIndexChanged);
            //
            // groupsBindingSource2
            //
            this.groupsBindingSource2.DataMember = "groups";
            this.groupsBindingSource2.DataSource = this.chapYarDataSet2;
            //
            // label65
            //
            this.label65.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(441, 23);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(47, 13);
            this.label65.TabIndex = 2;
            this.label65.Text = "نام گروه:";
            //
            // cmxRasteInOverallService
            //
            this.cmxRasteInOverallService.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.cmxRasteInOverallService.DataSource = this.rasteEnumManagerBindingSource2;
            this.cmxRasteInOverallService.DisplayMember = "NAME";
            this.cmxRasteInOverallService.FormattingEnabled = true;
            this.cmxRasteInOverallService.Location = new System.Drawing.Point(494, 20);
            this.cmxRasteInOverallService.Name = "cmxRasteInOverallService";
            this.cmxRasteInOverallService.Size = new System.Drawing.Size(151, 21);
            this.cmxRasteInOverallService.TabIndex = 1;
            this.cmxRasteInOverallService.ValueMember = "NUMERIC_INDEX";
            this.cmxRasteInOverallService.SelectedIndexChanged += new System.EventHandler(this.cmxRasteAndGroupsInOverallServices_SelectedIndexChanged);
            //
            // rasteEnumManagerBindingSource2
            //
            this.rasteEnumManagerBindingSource2.DataSource = typeof(mChapyar.utils_class.rasteEnumManager);
            //
            // label66
            //
            this.label66.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(651, 53);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(56, 13);
            this.label66.TabIndex = 5;
            this.label66.Text = "نام خدمت:";
            //
            // label67
            //
            this.label67.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(651, 23);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(52, 13);
            this.label67.TabIndex = 0;
            this.label67.Text = "نام رسته:";
            //
            // lblPriceCalcTypeInOverallServices
            //
            this.lblPriceCalcTypeInOverallServices.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblPriceCalcTypeInOverallServices.ForeColor = System.Drawing.Color.Red;
            this.lblPriceCalcTypeInOverallServices.Location = new System.Drawing.Point(46, 115);
            this.lblPriceCalcTypeInOverallServices.Name = "lblPriceCalcTypeInOverallServices";
            this.lblPriceCalcTypeInOverallServices.Size = new System.Drawing.Size(228, 15);
            this.lblPriceCalcTypeInOverallServices.TabIndex = 20;
            this.lblPriceCalcTypeInOverallServices.Text = "[نحوه محاسبه قیمت]";
            this.lblPriceCalcTypeInOverallServices.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPriceCalcTypeInOverallServices.Visible = false;
            //
            // pnlHavePartnerInOverallServices
            //
            this.pnlHavePartnerInOverallServices.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pnlHavePartnerInOverallServices.Controls.Add(this.cmxPartnerInOverallServices);
            this.pnlHavePartnerInOverallServices.Controls.Add(this.btnShowPartnerInOverallServices);
            this.pnlHavePartnerInOverallServices.Controls.Add(this.txtBuyPriceInOverallServices);
            this.pnlHavePartnerInOverallServices.Controls.Add(this.lblOverallBuyPriceInOrderService);
            this.pnlHavePartnerInOverallServices.Controls.Add(this.txtOverallBuyPriceInOverallServices);
            this.pnlHavePartnerInOverallServices.Enabled = false;
            this.pnlHavePartnerInOverallServices.Location = new System.Drawing.Point(248, 73);
            this.pnlHavePartnerInOverallServices.Name = "pnlHavePartnerInOverallServices";
            this.pnlHavePartnerInOverallServices.Size = new System.Drawing.Size(398, 54);
            this.pnlHavePartnerInOverallServices.TabIndex = 10;
            //
            // cmxPartnerInOverallServices
            //
            this.cmxPartnerInOverallServices.IsPartnerChecked = false;
            this.cmxPartnerInOverallServices.Location = new System.Drawing.Point(36, 1);
            this.cmxPartnerInOverallServices.Name = "cmxPartnerInOverallServices";
            this.cmxPartnerInOverallServices.PartnerCatpion = "واسط";
            this.cmxPartnerInOverallServices.partnerEffect = false;
            this.cmxPartnerInOverallServices.PartnerWidth = 50;
            this.cmxPartnerInOverallServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPartnerInOverallServices.SelectedInt = -1;
            this.cmxPartnerInOverallServices.SelectedValue = null;
            this.cmxPartnerInOverallServices.ShowColumnChooser = false;
            this.cmxPartnerInOverallServices.ShowPartner = false;
            this.cmxPartnerInOverallServices.ShowSearch = false;
            this.cmxPartnerInOverallServices.Size = new System.Drawing.Size(362, 20);
            this.cmxPartnerInOverallServices.TabIndex = 33;
            //
            // btnShowPartnerInOverallServices
            //
            this.btnShowPartnerInOverallServices.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnShowPartnerInOverallServices.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnShowPartnerInOverallServices.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowPartnerInOverallServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowPartnerInOverallServices.Location = new System.Drawing.Point(1, 1);
            this.btnShowPartnerInOverallServices.Name = "btnShowPartnerInOverallServices";
            this.btnShowPartnerInOverallServices.Size = new System.Drawing.Size(29, 20);
            this.btnShowPartnerInOverallServices.TabIndex = 1;
            this.btnShowPartnerInOverallServices.Text = "...";
            this.btnShowPartnerInOverallServices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnShowPartnerInOverallServices.Click += new System.EventHandler(this.btnShowPartnerInOverallServices_Click);
            //
            // txtBuyPriceInOverallServices
            //
            this.txtBuyPriceInOverallServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBuyPriceInOverallServices.ALLOW_NEGATIVE = false;
            this.txtBuyPriceInOverallServices.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtBuyPriceInOverallServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPriceInOverallServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuyPriceInOverallServices.Location = new System.Drawing.Point(277, 27);
            this.txtBuyPriceInOverallServices.MaxScaleDigits = 4;
            this.txtBuyPriceInOverallServices.MONEY = true;
            this.txtBuyPriceInOverallServices.Name = "txtBuyPriceInOverallServices";
            this.txtBuyPriceInOverallServices.NUMERIC = true;
            this.txtBuyPriceInOverallServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBuyPriceInOverallServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPriceInOverallServices.SELECT_ALL_ON_FOCUS = true;
            this.txtBuyPriceInOverallServices.Size = new System.Drawing.Size(121, 20);
            this.txtBuyPriceInOverallServices.TabIndex = 2;
            this.txtBuyPriceInOverallServices.Tag = "";
            this.txtBuyPriceInOverallServices.Text = "0";
            this.txtBuyPriceInOverallServices.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            //
            // lblOverallBuyPriceInOrderService
            //
            this.lblOverallBuyPriceInOrderService.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblOverallBuyPriceInOrderService.AutoSize = true;
            this.lblOverallBuyPriceInOrderService.Location = new System.Drawing.Point(224, 29);
            this.lblOverallBuyPriceInOrderService.Name = "lblOverallBuyPriceInOrderService";
            this.lblOverallBuyPriceInOrderService.Size = new System.Drawing.Size(53, 13);
            this.lblOverallBuyPriceInOrderService.TabIndex = 3;
            this.lblOverallBuyPriceInOrderService.Text = "هزینه کل:";
            //
            // txtOverallBuyPriceInOverallServices
            //
            this.txtOverallBuyPriceInOverallServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBuyPriceInOverallServices.ALLOW_NEGATIVE = false;
            this.txtOverallBuyPriceInOverallServices.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtOverallBuyPriceInOverallServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPriceInOverallServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBuyPriceInOverallServices.Location = new System.Drawing.Point(37, 27);
            this.txtOverallBuyPriceInOverallServices.MaxScaleDigits = 4;
            this.txtOverallBuyPriceInOverallServices.MONEY = true;
            this.txtOverallBuyPriceInOverallServices.Name = "txtOverallBuyPriceInOverallServices";
            this.txtOverallBuyPriceInOverallServices.NUMERIC = true;
            this.txtOverallBuyPriceInOverallServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBuyPriceInOverallServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPriceInOverallServices.ReadOnly = true;
            this.txtOverallBuyPriceInOverallServices.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBuyPriceInOverallServices.Size = new System.Drawing.Size(181, 20);
            this.txtOverallBuyPriceInOverallServices.TabIndex = 4;
            this.txtOverallBuyPriceInOverallServices.Tag = "";
            this.txtOverallBuyPriceInOverallServices.Text = "0";
            this.txtOverallBuyPriceInOverallServices.Leave += new System.EventHandler(this.txtOverallBuyPriceInOverallServices_Leave);
            //
            // btnPrevPhaseRelatedOrderServices
            //
            this.btnPrevPhaseRelatedOrderServices.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnPrevPhaseRelatedOrderServices.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnPrevPhaseRelatedOrderServices.Image = global::mChapyar.Properties.Resources.next1;
            this.btnPrevPhaseRelatedOrderServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrevPhaseRelatedOrderServices.Location = new System.Drawing.Point(672, 449);
            this.btnPrevPhaseRelatedOrderServices.Name = "btnPrevPhaseRelatedOrderServices";
            this.btnPrevPhaseRelatedOrderServices.Size = new System.Drawing.Size(71, 25);
            this.btnPrevPhaseRelatedOrderServices.TabIndex = 95;
            this.btnPrevPhaseRelatedOrderServices.Text = "مرحله قبل";
            this.btnPrevPhaseRelatedOrderServices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrevPhaseRelatedOrderServices, "مرحله قبل: آیتم‌های موجود درسفارش\r\npage down");
            this.btnPrevPhaseRelatedOrderServices.Click += new System.EventHandler(this.btnPrevPhaseRelatedOrderServices_Click);
            //
            // btnNextPhaseInOverallService
            //
            this.btnNextPhaseInOverallService.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnNextPhaseInOverallService.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnNextPhaseInOverallService.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnNextPhaseInOverallService.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhaseInOverallService.Location = new System.Drawing.Point(593, 449);
            this.btnNextPhaseInOverallService.Name = "btnNextPhaseInOverallService";
            this.btnNextPhaseInOverallService.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhaseInOverallService.TabIndex = 12;
            this.btnNextPhaseInOverallService.Text = "مرحله بعد";
            this.btnNextPhaseInOverallService.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhaseInOverallService, "مرحله بعد: ثبت نهایی\r\npage up");
            this.btnNextPhaseInOverallService.Click += new System.EventHandler(this.btnNextPhaseInOverallService_Click);
            //
            // btnSearchServicesInOverallServices
            //
            this.btnSearchServicesInOverallServices.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSearchServicesInOverallServices.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnSearchServicesInOverallServices.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchServicesInOverallServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchServicesInOverallServices.Location = new System.Drawing.Point(249, 47);
            this.btnSearchServicesInOverallServices.Name = "btnSearchServicesInOverallServices";
            this.btnSearchServicesInOverallServices.Size = new System.Drawing.Size(29, 20);
            this.btnSearchServicesInOverallServices.TabIndex = 7;
            this.btnSearchServicesInOverallServices.Text = "...";
            this.btnSearchServicesInOverallServices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchServicesInOverallServices.Click += new System.EventHandler(this.btnSearchServicesInOverallServices_Click);
            //
            // btnAddServiceInOverallService
            //
            this.btnAddServiceInOverallService.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddServiceInOverallService.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnAddServiceInOverallService.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddServiceInOverallService.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddServiceInOverallService.Location = new System.Drawing.Point(44, 145);
            this.btnAddServiceInOverallService.Name = "btnAddServiceInOverallService";
            this.btnAddServiceInOverallService.Size = new System.Drawing.Size(56, 25);
            this.btnAddServiceInOverallService.TabIndex = 23;
            this.btnAddServiceInOverallService.Text = "افزودن";
            this.btnAddServiceInOverallService.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddServiceInOverallService.Click += new System.EventHandler(this.btnAddServiceInOverallService_Click);
            //
            // pageConfirm
            //
            this.pageConfirm.Controls.Add(this.groupBox9);
            this.pageConfirm.Controls.Add(this.groupBox8);
            this.pageConfirm.ItemSize = new System.Drawing.SizeF(145F, 27F);
            this.pageConfirm.Location = new System.Drawing.Point(10, 36);
            this.pageConfirm.Name = "pageConfirm";
            this.pageConfirm.Size = new System.Drawing.Size(741, 472);
            this.pageConfirm.Text = "محاسبه قیمت و ثبت نهایی";
            //
            // groupBox9
            //
            this.groupBox9.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox9.Controls.Add(this.txtOverallDiscountPercent);
            this.groupBox9.Controls.Add(this.label68);
            this.groupBox9.Controls.Add(this.cmxRoundUntil);
            this.groupBox9.Controls.Add(this.chxPrintGardeshKar);
            this.groupBox9.Controls.Add(this.chxConsiderTaxAsHazine);
            this.groupBox9.Controls.Add(this.chxPrintFactor);
            this.groupBox9.Controls.Add(this.txtOverallOrderPrice);
            this.groupBox9.Controls.Add(this.label50);
            this.groupBox9.Controls.Add(this.txtKasr100);
            this.groupBox9.Controls.Add(this.label51);
            this.groupBox9.Controls.Add(this.txtOverallOrderServicesPrice);
            this.groupBox9.Controls.Add(this.lblOverallOrderservicesPrice);
            this.groupBox9.Controls.Add(this.txtOverallItemsPrices);
            this.groupBox9.Controls.Add(this.label52);
            this.groupBox9.Controls.Add(this.txtDiscount);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.txtAvarezPrice);
            this.groupBox9.Controls.Add(this.lblAvarez);
            this.groupBox9.Controls.Add(this.txtVatPrice);
            this.groupBox9.Controls.Add(this.txtAvarezPercent);
            this.groupBox9.Controls.Add(this.lblVat);
            this.groupBox9.Controls.Add(this.txtVatPercent);
            this.groupBox9.Controls.Add(this.txtEzafatPrice);
            this.groupBox9.Controls.Add(this.label49);
            this.groupBox9.Controls.Add(this.lblAvarezPercent);
            this.groupBox9.Controls.Add(this.label58);
            this.groupBox9.Controls.Add(this.lblVatPercent);
            this.groupBox9.Controls.Add(this.btnRefresh_Order);
            this.groupBox9.Controls.Add(this.btnCancel);
            this.groupBox9.Controls.Add(this.btnSubmit);
            this.groupBox9.Location = new System.Drawing.Point(3, 194);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(738, 278);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "قیمت ها";
            //
            // txtOverallDiscountPercent
            //
            this.txtOverallDiscountPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallDiscountPercent.ALLOW_NEGATIVE = false;
            this.txtOverallDiscountPercent.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtOverallDiscountPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallDiscountPercent.Location = new System.Drawing.Point(464, 136);
            this.txtOverallDiscountPercent.MaxScaleDigits = 4;
            this.txtOverallDiscountPercent.MONEY = true;
            this.txtOverallDiscountPercent.Name = "txtOverallDiscountPercent";
            this.txtOverallDiscountPercent.NUMERIC = true;
            this.txtOverallDiscountPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallDiscountPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDiscountPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallDiscountPercent.Size = new System.Drawing.Size(33, 20);
            this.txtOverallDiscountPercent.TabIndex = 14;
            this.txtOverallDiscountPercent.Tag = "overallDiscountPercent";
            this.txtOverallDiscountPercent.Text = "0";
            this.toolTip1.SetToolTip(this.txtOverallDiscountPercent, "درصد تخفیف را در این مکان وارد کنید - این درصد تخفیف برای کل سفارش در نظر گرفته می‌شود.");
            this.txtOverallDiscountPercent.TextChanged += new System.EventHandler(this.txtOverallDiscountPercent_TextChanged);
            //
            // label68
            //
            this.label68.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(371, 112);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(59, 13);
            this.label68.TabIndex = 11;
            this.label68.Text = "خرد‌کردن تا:";
            //
            // cmxRoundUntil
            //
            this.cmxRoundUntil.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.cmxRoundUntil.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxRoundUntil.Font = new System.Drawing.Font("Tahoma", 8.25F);
            radListDataItem1.Text = "0";
            radListDataItem2.Text = "100";
            radListDataItem3.Text = "200";
            radListDataItem4.Text = "500";
            radListDataItem5.Text = "1000";
            radListDataItem6.Text = "2000";
            radListDataItem7.Text = "5000";
            radListDataItem8.Text = "10000";
            this.cmxRoundUntil.Items.Add(radListDataItem1);
            this.cmxRoundUntil.Items.Add(radListDataItem2);
            this.cmxRoundUntil.Items.Add(radListDataItem3);
            this.cmxRoundUntil.Items.Add(radListDataItem4);
            this.cmxRoundUntil.Items.Add(radListDataItem5);
            this.cmxRoundUntil.Items.Add(radListDataItem6);
            this.cmxRoundUntil.Items.Add(radListDataItem7);
            this.cmxRoundUntil.Items.Add(radListDataItem8);
            this.cmxRoundUntil.Location = new System.Drawing.Point(210, 110);
            this.cmxRoundUntil.Name = "cmxRoundUntil";
            this.cmxRoundUntil.Size = new System.Drawing.Size(155, 19);
            this.cmxRoundUntil.TabIndex = 12;
            this.cmxRoundUntil.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRoundUntil_SelectedIndexChanged);
            //
            // chxPrintGardeshKar
            //
            this.chxPrintGardeshKar.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.chxPrintGardeshKar.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.chxPrintGardeshKar.Location = new System.Drawing.Point(434, 188);
            this.chxPrintGardeshKar.Name = "chxPrintGardeshKar";
            this.chxPrintGardeshKar.Size = new System.Drawing.Size(109, 17);
            this.chxPrintGardeshKar.TabIndex = 19;
            this.chxPrintGardeshKar.Text = "چاپ فرم گردش کار";
            //
            // chxConsiderTaxAsHazine
            //
            this.chxConsiderTaxAsHazine.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.chxConsiderTaxAsHazine.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.chxConsiderTaxAsHazine.Location = new System.Drawing.Point(60, 67);
            this.chxConsiderTaxAsHazine.Name = "chxConsiderTaxAsHazine";
            this.chxConsiderTaxAsHazine.Size = new System.Drawing.Size(305, 17);
            this.chxConsiderTaxAsHazine.TabIndex = 18;
            this.chxConsiderTaxAsHazine.Text = "مالیات به عنوان هزینه در نظر گرفته شود (کالا مصرفی است).";
            this.chxConsiderTaxAsHazine.Visible = false;
            //
            // chxPrintFactor
            //
            this.chxPrintFactor.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.chxPrintFactor.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.chxPrintFactor.Location = new System.Drawing.Point(549, 188);
            this.chxPrintFactor.Name = "chxPrintFactor";
            this.chxPrintFactor.Size = new System.Drawing.Size(70, 17);
            this.chxPrintFactor.TabIndex = 18;
            this.chxPrintFactor.Text = "چاپ فاکتور";
            //
            // txtOverallOrderPrice
            //
            this.txtOverallOrderPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallOrderPrice.ALLOW_NEGATIVE = false;
            this.txtOverallOrderPrice.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtOverallOrderPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallOrderPrice.Location = new System.Drawing.Point(464, 162);
            this.txtOverallOrderPrice.MaxScaleDigits = 4;
            this.txtOverallOrderPrice.MONEY = true;
            this.txtOverallOrderPrice.Name = "txtOverallOrderPrice";
            this.txtOverallOrderPrice.NUMERIC = true;
            this.txtOverallOrderPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallOrderPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderPrice.ReadOnly = true;
            this.txtOverallOrderPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallOrderPrice.Size = new System.Drawing.Size(155, 20);
            this.txtOverallOrderPrice.TabIndex = 17;
            this.txtOverallOrderPrice.Text = "0";
            //
            // label50
            //
            this.label50.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(625, 164);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(66, 13);
            this.label50.TabIndex = 16;
            this.label50.Text = "قیمت نهایی:";
            //
            // txtKasr100
            //
            this.txtKasr100.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtKasr100.ALLOW_NEGATIVE = false;
            this.txtKasr100.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtKasr100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtKasr100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKasr100.Location = new System.Drawing.Point(464, 110);
            this.txtKasr100.MaxScaleDigits = 0;
            this.txtKasr100.MONEY = true;
            this.txtKasr100.Name = "txtKasr100";
            this.txtKasr100.NUMERIC = true;
            this.txtKasr100.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtKasr100.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtKasr100.ReadOnly = true;
            this.txtKasr100.SELECT_ALL_ON_FOCUS = true;
            this.txtKasr100.Size = new System.Drawing.Size(155, 20);
            this.txtKasr100.TabIndex = 10;
            this.txtKasr100.Text = "0";
            //
            // label51
            //
            this.label51.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(625, 112);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 13);
            this.label51.TabIndex = 9;
            this.label51.Text = "کسر خرد:";
            //
            // txtOverallOrderServicesPrice
            //
            this.txtOverallOrderServicesPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallOrderServicesPrice.ALLOW_NEGATIVE = false;
            this.txtOverallOrderServicesPrice.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtOverallOrderServicesPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderServicesPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallOrderServicesPrice.Location = new System.Drawing.Point(464, 67);
            this.txtOverallOrderServicesPrice.MaxScaleDigits = 4;
            this.txtOverallOrderServicesPrice.MONEY = true;
            this.txtOverallOrderServicesPrice.Name = "txtOverallOrderServicesPrice";
            this.txtOverallOrderServicesPrice.NUMERIC = true;
            this.txtOverallOrderServicesPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallOrderServicesPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderServicesPrice.ReadOnly = true;
            this.txtOverallOrderServicesPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallOrderServicesPrice.Size = new System.Drawing.Size(155, 20);
            this.txtOverallOrderServicesPrice.TabIndex = 8;
            this.txtOverallOrderServicesPrice.Text = "0";
            this.txtOverallOrderServicesPrice.TextChanged += new System.EventHandler(this.allPrices_TextChanged);
            //
            // lblOverallOrderservicesPrice
            //
            this.lblOverallOrderservicesPrice.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblOverallOrderservicesPrice.AutoSize = true;
            this.lblOverallOrderservicesPrice.Location = new System.Drawing.Point(625, 69);
            this.lblOverallOrderservicesPrice.Name = "lblOverallOrderservicesPrice";
            this.lblOverallOrderservicesPrice.Size = new System.Drawing.Size(94, 13);
            this.lblOverallOrderservicesPrice.TabIndex = 7;
            this.lblOverallOrderservicesPrice.Text = "هزینه خدمات کلی:";
            //
            // txtOverallItemsPrices
            //
            this.txtOverallItemsPrices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallItemsPrices.ALLOW_NEGATIVE = false;
            this.txtOverallItemsPrices.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtOverallItemsPrices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemsPrices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallItemsPrices.Location = new System.Drawing.Point(464, 41);
            this.txtOverallItemsPrices.MaxScaleDigits = 4;
            this.txtOverallItemsPrices.MONEY = true;
            this.txtOverallItemsPrices.Name = "txtOverallItemsPrices";
            this.txtOverallItemsPrices.NUMERIC = true;
            this.txtOverallItemsPrices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallItemsPrices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemsPrices.ReadOnly = true;
            this.txtOverallItemsPrices.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallItemsPrices.Size = new System.Drawing.Size(155, 20);
            this.txtOverallItemsPrices.TabIndex = 6;
            this.txtOverallItemsPrices.Text = "0";
            this.txtOverallItemsPrices.TextChanged += new System.EventHandler(this.allPrices_TextChanged);
            //
            // label52
            //
            this.label52.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(625, 43);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(107, 13);
            this.label52.TabIndex = 5;
            this.label52.Text = "مجموع قیمت آیتم ها:";
            //
            // txtDiscount
            //
            this.txtDiscount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDiscount.ALLOW_NEGATIVE = false;
            this.txtDiscount.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Location = new System.Drawing.Point(520, 136);
            this.txtDiscount.MaxScaleDigits = 0;
            this.txtDiscount.MONEY = true;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.NUMERIC = true;
            this.txtDiscount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDiscount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDiscount.SELECT_ALL_ON_FOCUS = true;
            this.txtDiscount.Size = new System.Drawing.Size(99, 20);
            this.txtDiscount.TabIndex = 15;
            this.txtDiscount.Text = "0";
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            //
            // label24
            //
            this.label24.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(625, 138);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 13;
            this.label24.Text = "تخفیف:";
            //
            // txtAvarezPrice
            //
            this.txtAvarezPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAvarezPrice.ALLOW_NEGATIVE = false;
            this.txtAvarezPrice.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtAvarezPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezPrice.Location = new System.Drawing.Point(267, 41);
            this.txtAvarezPrice.MaxScaleDigits = 0;
            this.txtAvarezPrice.MONEY = true;
            this.txtAvarezPrice.Name = "txtAvarezPrice";
            this.txtAvarezPrice.NUMERIC = true;
            this.txtAvarezPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAvarezPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtAvarezPrice.Size = new System.Drawing.Size(98, 20);
            this.txtAvarezPrice.TabIndex = 4;
            this.txtAvarezPrice.Text = "0";
            this.txtAvarezPrice.Visible = false;
            this.txtAvarezPrice.TextChanged += new System.EventHandler(this.txtAvarezPrice_TextChanged);
            //
            // lblAvarez
            //
            this.lblAvarez.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblAvarez.AutoSize = true;
            this.lblAvarez.Location = new System.Drawing.Point(371, 43);
            this.lblAvarez.Name = "lblAvarez";
            this.lblAvarez.Size = new System.Drawing.Size(90, 13);
            this.lblAvarez.TabIndex = 2;
            this.lblAvarez.Text = "عوارض شهرداری:";
            this.lblAvarez.Visible = false;
            //
            // txtVatPrice
            //
            this.txtVatPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVatPrice.ALLOW_NEGATIVE = false;
            this.txtVatPrice.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtVatPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatPrice.Location = new System.Drawing.Point(267, 15);
            this.txtVatPrice.MaxScaleDigits = 0;
            this.txtVatPrice.MONEY = true;
            this.txtVatPrice.Name = "txtVatPrice";
            this.txtVatPrice.NUMERIC = true;
            this.txtVatPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVatPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtVatPrice.Size = new System.Drawing.Size(98, 20);
            this.txtVatPrice.TabIndex = 4;
            this.txtVatPrice.Text = "0";
            this.txtVatPrice.Visible = false;
            this.txtVatPrice.TextChanged += new System.EventHandler(this.txtVatPrice_TextChanged);
            //
            // txtAvarezPercent
            //
            this.txtAvarezPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAvarezPercent.ALLOW_NEGATIVE = false;
            this.txtAvarezPercent.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtAvarezPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezPercent.Location = new System.Drawing.Point(210, 41);
            this.txtAvarezPercent.MaxScaleDigits = 4;
            this.txtAvarezPercent.MONEY = true;
            this.txtAvarezPercent.Name = "txtAvarezPercent";
            this.txtAvarezPercent.NUMERIC = true;
            this.txtAvarezPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAvarezPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtAvarezPercent.Size = new System.Drawing.Size(32, 20);
            this.txtAvarezPercent.TabIndex = 3;
            this.txtAvarezPercent.Text = "0";
            this.txtAvarezPercent.Visible = false;
            this.txtAvarezPercent.TextChanged += new System.EventHandler(this.txtVatPercent_TextChanged);
            //
            // lblVat
            //
            this.lblVat.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblVat.Location = new System.Drawing.Point(371, 13);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new System.Drawing.Size(75, 26);
            this.lblVat.TabIndex = 2;
            this.lblVat.Text = "مالیات بر ارزش افزوده:";
            this.lblVat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVat.Visible = false;
            //
            // txtVatPercent
            //
            this.txtVatPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVatPercent.ALLOW_NEGATIVE = false;
            this.txtVatPercent.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtVatPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatPercent.Location = new System.Drawing.Point(210, 15);
            this.txtVatPercent.MaxScaleDigits = 4;
            this.txtVatPercent.MONEY = true;
            this.txtVatPercent.Name = "txtVatPercent";
            this.txtVatPercent.NUMERIC = true;
            this.txtVatPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVatPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtVatPercent.Size = new System.Drawing.Size(32, 20);
            this.txtVatPercent.TabIndex = 3;
            this.txtVatPercent.Text = "0";
            this.txtVatPercent.Visible = false;
            this.txtVatPercent.TextChanged += new System.EventHandler(this.txtTaxPercent_TextChanged);
            //
            // txtEzafatPrice
            //
            this.txtEzafatPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtEzafatPrice.ALLOW_NEGATIVE = false;
            this.txtEzafatPrice.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtEzafatPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEzafatPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEzafatPrice.Location = new System.Drawing.Point(464, 15);
            this.txtEzafatPrice.MaxScaleDigits = 0;
            this.txtEzafatPrice.MONEY = true;
            this.txtEzafatPrice.Name = "txtEzafatPrice";
            this.txtEzafatPrice.NUMERIC = true;
            this.txtEzafatPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtEzafatPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEzafatPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtEzafatPrice.Size = new System.Drawing.Size(155, 20);
            this.txtEzafatPrice.TabIndex = 1;
            this.txtEzafatPrice.Text = "0";
            this.txtEzafatPrice.TextChanged += new System.EventHandler(this.allPrices_TextChanged);
            //
            // label49
            //
            this.label49.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(625, 17);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(43, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "اضافات:";
            //
            // lblAvarezPercent
            //
            this.lblAvarezPercent.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblAvarezPercent.AutoSize = true;
            this.lblAvarezPercent.Location = new System.Drawing.Point(247, 43);
            this.lblAvarezPercent.Name = "lblAvarezPercent";
            this.lblAvarezPercent.Size = new System.Drawing.Size(18, 13);
            this.lblAvarezPercent.TabIndex = 4;
            this.lblAvarezPercent.Text = "%";
            this.lblAvarezPercent.Visible = false;
            //
            // label58
            //
            this.label58.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(500, 138);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(18, 13);
            this.label58.TabIndex = 15;
            this.label58.Text = "%";
            //
            // lblVatPercent
            //
            this.lblVatPercent.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblVatPercent.AutoSize = true;
            this.lblVatPercent.Location = new System.Drawing.Point(247, 17);
            this.lblVatPercent.Name = "lblVatPercent";
            this.lblVatPercent.Size = new System.Drawing.Size(18, 13);
            this.lblVatPercent.TabIndex = 4;
            this.lblVatPercent.Text = "%";
            this.lblVatPercent.Visible = false;
            //
            // btnRefresh_Order
            //
            this.btnRefresh_Order.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRefresh_Order.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnRefresh_Order.Image = global::mChapyar.Properties.Resources.next1;
            this.btnRefresh_Order.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh_Order.Location = new System.Drawing.Point(497, 240);
            this.btnRefresh_Order.Name = "btnRefresh_Order";
            this.btnRefresh_Order.Size = new System.Drawing.Size(122, 25);
            this.btnRefresh_Order.TabIndex = 22;
            this.btnRefresh_Order.Text = "مرحله قبل";
            this.btnRefresh_Order.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnRefresh_Order, "مرحله قبل: خدمات کلی سفارش\r\npage down");
            this.btnRefresh_Order.Click += new System.EventHandler(this.btnRefresh_Order_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(497, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(58, 24);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnCancel, "انصراف از ثبت سفارش\r\nEscape");
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnSubmit
            //
            this.btnSubmit.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnSubmit.Image = global::mChapyar.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(561, 210);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(58, 24);
            this.btnSubmit.TabIndex = 20;
            this.btnSubmit.Text = "تایید";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnSubmit, "تایید نهایی و چاپ فاکتور\r\nEnter");
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            //
            // groupBox8
            //
            this.groupBox8.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox8.Controls.Add(this.cmxDeliveryType);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.chxTransfeeItSelf);
            this.groupBox8.Controls.Add(this.txtDeliveryAddress);
            this.groupBox8.Controls.Add(this.lblDeliveryAddress);
            this.groupBox8.Controls.Add(this.txtdeliverymoreDetails);
            this.groupBox8.Controls.Add(this.label48);
            this.groupBox8.Controls.Add(this.txtDeliveryTel);
            this.groupBox8.Controls.Add(this.label47);
            this.groupBox8.Controls.Add(this.txtDeliveryName);
            this.groupBox8.Controls.Add(this.label46);
            this.groupBox8.Controls.Add(this.btnShowDeliveryTypes);
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(738, 185);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "مشخصات تحویل گیرنده";
            //
            // cmxDeliveryType
            //
            this.cmxDeliveryType.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.cmxDeliveryType.AutoCompleteDisplayMember = "name";
            this.cmxDeliveryType.AutoCompleteValueMember = "id";
            this.cmxDeliveryType.DataSource = this.idNameTableBindingSource1;
            this.cmxDeliveryType.DisplayMember = "name";
            this.cmxDeliveryType.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.cmxDeliveryType.Location = new System.Drawing.Point(464, 43);
            this.cmxDeliveryType.Name = "cmxDeliveryType";
            this.cmxDeliveryType.Size = new System.Drawing.Size(164, 19);
            this.cmxDeliveryType.TabIndex = 1;
            this.cmxDeliveryType.Text = "انتخاب کنید";
            this.cmxDeliveryType.ValueMember = "id";
            //
            // idNameTableBindingSource1
            //
            this.idNameTableBindingSource1.DataMember = "idNameTable";
            this.idNameTableBindingSource1.DataSource = this.chapYarDataSet1;
            //
            // label27
            //
            this.label27.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(634, 45);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 6;
            this.label27.Text = "نحوه تحویل:";
            //
            // chxTransfeeItSelf
            //
            this.chxTransfeeItSelf.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.chxTransfeeItSelf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxTransfeeItSelf.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.chxTransfeeItSelf.Location = new System.Drawing.Point(416, 20);
            this.chxTransfeeItSelf.Name = "chxTransfeeItSelf";
            this.chxTransfeeItSelf.Size = new System.Drawing.Size(212, 17);
            this.chxTransfeeItSelf.TabIndex = 0;
            this.chxTransfeeItSelf.Text = "خود مشتری، سفارش را تحویل می گیرد.";
            this.chxTransfeeItSelf.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxTransfeeItSelf.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxCustomerDeliverer_ToggleStateChanged);
            //
            // txtDeliveryAddress
            //
            this.txtDeliveryAddress.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDeliveryAddress.ALLOW_NEGATIVE = true;
            this.txtDeliveryAddress.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtDeliveryAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryAddress.Location = new System.Drawing.Point(256, 95);
            this.txtDeliveryAddress.MaxScaleDigits = 4;
            this.txtDeliveryAddress.MONEY = false;
            this.txtDeliveryAddress.Multiline = true;
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.NUMERIC = false;
            this.txtDeliveryAddress.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDeliveryAddress.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDeliveryAddress.SELECT_ALL_ON_FOCUS = true;
            this.txtDeliveryAddress.Size = new System.Drawing.Size(372, 58);
            this.txtDeliveryAddress.TabIndex = 5;
            //
            // lblDeliveryAddress
            //
            this.lblDeliveryAddress.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblDeliveryAddress.AutoSize = true;
            this.lblDeliveryAddress.Location = new System.Drawing.Point(634, 97);
            this.lblDeliveryAddress.Name = "lblDeliveryAddress";
            this.lblDeliveryAddress.Size = new System.Drawing.Size(36, 13);
            this.lblDeliveryAddress.TabIndex = 4;
            this.lblDeliveryAddress.Text = "آدرس:";
            //
            // txtdeliverymoreDetails
            //
            this.txtdeliverymoreDetails.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtdeliverymoreDetails.ALLOW_NEGATIVE = true;
            this.txtdeliverymoreDetails.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtdeliverymoreDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtdeliverymoreDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtdeliverymoreDetails.Location = new System.Drawing.Point(256, 159);
            this.txtdeliverymoreDetails.MaxScaleDigits = 4;
            this.txtdeliverymoreDetails.MONEY = false;
            this.txtdeliverymoreDetails.Name = "txtdeliverymoreDetails";
            this.txtdeliverymoreDetails.NUMERIC = false;
            this.txtdeliverymoreDetails.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtdeliverymoreDetails.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtdeliverymoreDetails.SELECT_ALL_ON_FOCUS = true;
            this.txtdeliverymoreDetails.Size = new System.Drawing.Size(372, 20);
            this.txtdeliverymoreDetails.TabIndex = 6;
            //
            // label48
            //
            this.label48.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(634, 161);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(88, 13);
        }
    }
}
