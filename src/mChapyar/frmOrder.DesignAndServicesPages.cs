/*
 * Lays out and data-binds the order form's size, related-design and related-services controls, and
 * attaches their change handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using mChapyar.database_classes;
using System.Web;
using Telerik.WinControls.UI;
namespace mChapyar
{
    public partial class frmOrder : RadForm
    {

        /// <summary>
        /// Width and height share one TextChanged handler, and the related-design quantity and unit
        /// price both trigger updateAllprices_TextChanged.
        /// </summary>
        void InitializeComponentPart6()
        {
            this.btnAddGhateKala.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAddGhateKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddGhateKala.Image = global::mChapyar.Properties.Resources.search1;
            this.btnAddGhateKala.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddGhateKala.Location = new System.Drawing.Point(56, 222);
            this.btnAddGhateKala.Name = "btnAddGhateKala";
            this.btnAddGhateKala.Size = new System.Drawing.Size(29, 21);
            this.btnAddGhateKala.TabIndex = 11;
            this.btnAddGhateKala.Text = "...";
            this.btnAddGhateKala.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAddGhateKala.Click += new System.EventHandler(this.btnAddGhateKala_Click);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(330, 72);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "اندازه:";
            // 
            // lblYekRooDoRoo
            // 
            this.lblYekRooDoRoo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblYekRooDoRoo.AutoSize = true;
            this.lblYekRooDoRoo.Location = new System.Drawing.Point(331, 23);
            this.lblYekRooDoRoo.Name = "lblYekRooDoRoo";
            this.lblYekRooDoRoo.Size = new System.Drawing.Size(53, 13);
            this.lblYekRooDoRoo.TabIndex = 40;
            this.lblYekRooDoRoo.Text = "یکرو/دورو:";
            // 
            // lblGoosheha
            // 
            this.lblGoosheha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoosheha.AutoSize = true;
            this.lblGoosheha.Location = new System.Drawing.Point(331, 46);
            this.lblGoosheha.Name = "lblGoosheha";
            this.lblGoosheha.Size = new System.Drawing.Size(52, 13);
            this.lblGoosheha.TabIndex = 34;
            this.lblGoosheha.Text = "گوشه ها:";
            // 
            // cmxGoosheha
            // 
            this.cmxGoosheha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGoosheha.DataSource = this.gooshehaEnumManagerBindingSource;
            this.cmxGoosheha.DisplayMember = "NAME";
            this.cmxGoosheha.FormattingEnabled = true;
            this.cmxGoosheha.Location = new System.Drawing.Point(56, 43);
            this.cmxGoosheha.Name = "cmxGoosheha";
            this.cmxGoosheha.Size = new System.Drawing.Size(269, 21);
            this.cmxGoosheha.TabIndex = 1;
            this.cmxGoosheha.ValueMember = "NUMERIC_INDEX";
            // 
            // gooshehaEnumManagerBindingSource
            // 
            this.gooshehaEnumManagerBindingSource.DataSource = typeof(mChapyar.database_classes.gooshehaEnumManager);
            // 
            // btnNextPhase_sizesAndOther
            // 
            this.btnNextPhase_sizesAndOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_sizesAndOther.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_sizesAndOther.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnNextPhase_sizesAndOther.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_sizesAndOther.Location = new System.Drawing.Point(253, 278);
            this.btnNextPhase_sizesAndOther.Name = "btnNextPhase_sizesAndOther";
            this.btnNextPhase_sizesAndOther.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhase_sizesAndOther.TabIndex = 6;
            this.btnNextPhase_sizesAndOther.Text = "مرحله بعد";
            this.btnNextPhase_sizesAndOther.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhase_sizesAndOther, "مرحله بعد: طراحی مرتبط در صورت داشتن طراحی و در غیر این صورت خدمات مرتبط\r\npage up");
            this.btnNextPhase_sizesAndOther.Click += new System.EventHandler(this.btnNextPhase_sizesAndOther_Click);
            // 
            // cmxGhateKala
            // 
            this.cmxGhateKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGhateKala.DataSource = this.ghateKalaBindingSource;
            this.cmxGhateKala.DisplayMember = "name";
            this.cmxGhateKala.FormattingEnabled = true;
            this.cmxGhateKala.Location = new System.Drawing.Point(91, 222);
            this.cmxGhateKala.Name = "cmxGhateKala";
            this.cmxGhateKala.Size = new System.Drawing.Size(234, 21);
            this.cmxGhateKala.TabIndex = 9;
            this.cmxGhateKala.ValueMember = "id";
            // 
            // ghateKalaBindingSource
            // 
            this.ghateKalaBindingSource.DataMember = "ghateKala";
            this.ghateKalaBindingSource.DataSource = this.chapYarDataSet;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(332, 120);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 52;
            this.label14.Text = "ارتفاع:";
            // 
            // txtHeight
            // 
            this.txtHeight.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtHeight.ALLOW_NEGATIVE = true;
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeight.Location = new System.Drawing.Point(281, 118);
            this.txtHeight.MaxScaleDigits = 4;
            this.txtHeight.MONEY = false;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.NUMERIC = true;
            this.txtHeight.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtHeight.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeight.SELECT_ALL_ON_FOCUS = true;
            this.txtHeight.Size = new System.Drawing.Size(44, 20);
            this.txtHeight.TabIndex = 5;
            this.txtHeight.Text = "0";
            this.txtHeight.TextChanged += new System.EventHandler(this.txtWidthAndHeight_TextChanged);
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(331, 146);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(56, 13);
            this.label40.TabIndex = 44;
            this.label40.Text = "متراژ مربع:";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(332, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 44;
            this.label13.Text = "عرض:";
            // 
            // txtQtyInSanad
            // 
            this.txtQtyInSanad.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyInSanad.ALLOW_NEGATIVE = true;
            this.txtQtyInSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyInSanad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInSanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyInSanad.Location = new System.Drawing.Point(281, 196);
            this.txtQtyInSanad.MaxScaleDigits = 4;
            this.txtQtyInSanad.MONEY = false;
            this.txtQtyInSanad.Name = "txtQtyInSanad";
            this.txtQtyInSanad.NUMERIC = true;
            this.txtQtyInSanad.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyInSanad.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInSanad.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyInSanad.Size = new System.Drawing.Size(44, 20);
            this.txtQtyInSanad.TabIndex = 8;
            this.txtQtyInSanad.Text = "1";
            this.txtQtyInSanad.TextChanged += new System.EventHandler(this.txtQtyInSanad_TextChanged);
            // 
            // lblTiraj
            // 
            this.lblTiraj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTiraj.AutoSize = true;
            this.lblTiraj.Location = new System.Drawing.Point(132, 172);
            this.lblTiraj.Name = "lblTiraj";
            this.lblTiraj.Size = new System.Drawing.Size(30, 13);
            this.lblTiraj.TabIndex = 10;
            this.lblTiraj.Text = "تیراژ:";
            // 
            // txtQtyKala
            // 
            this.txtQtyKala.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyKala.ALLOW_NEGATIVE = true;
            this.txtQtyKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyKala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyKala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyKala.Location = new System.Drawing.Point(281, 170);
            this.txtQtyKala.MaxScaleDigits = 4;
            this.txtQtyKala.MONEY = false;
            this.txtQtyKala.Name = "txtQtyKala";
            this.txtQtyKala.NUMERIC = true;
            this.txtQtyKala.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyKala.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyKala.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyKala.Size = new System.Drawing.Size(44, 20);
            this.txtQtyKala.TabIndex = 7;
            this.txtQtyKala.Text = "1";
            this.txtQtyKala.TextChanged += new System.EventHandler(this.txtQtyKala_TextChanged);
            // 
            // txtTirajZink
            // 
            this.txtTirajZink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTirajZink.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTirajZink.ForeColor = System.Drawing.Color.Red;
            this.txtTirajZink.Location = new System.Drawing.Point(56, 196);
            this.txtTirajZink.Name = "txtTirajZink";
            this.txtTirajZink.Size = new System.Drawing.Size(160, 20);
            this.txtTirajZink.TabIndex = 14;
            this.txtTirajZink.Text = "0";
            // 
            // txtMetrajMoraba
            // 
            this.txtMetrajMoraba.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtMetrajMoraba.ALLOW_NEGATIVE = true;
            this.txtMetrajMoraba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMetrajMoraba.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtMetrajMoraba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetrajMoraba.Location = new System.Drawing.Point(56, 144);
            this.txtMetrajMoraba.MaxScaleDigits = 4;
            this.txtMetrajMoraba.MONEY = false;
            this.txtMetrajMoraba.Name = "txtMetrajMoraba";
            this.txtMetrajMoraba.NUMERIC = true;
            this.txtMetrajMoraba.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtMetrajMoraba.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtMetrajMoraba.SELECT_ALL_ON_FOCUS = true;
            this.txtMetrajMoraba.Size = new System.Drawing.Size(269, 20);
            this.txtMetrajMoraba.TabIndex = 6;
            this.txtMetrajMoraba.Text = "0";
            this.txtMetrajMoraba.TextChanged += new System.EventHandler(this.txtMetrajMoraba_TextChanged);
            // 
            // txtWidth
            // 
            this.txtWidth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtWidth.ALLOW_NEGATIVE = true;
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidth.Location = new System.Drawing.Point(281, 94);
            this.txtWidth.MaxScaleDigits = 4;
            this.txtWidth.MONEY = false;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.NUMERIC = true;
            this.txtWidth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtWidth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidth.SELECT_ALL_ON_FOCUS = true;
            this.txtWidth.Size = new System.Drawing.Size(44, 20);
            this.txtWidth.TabIndex = 3;
            this.txtWidth.Text = "0";
            this.txtWidth.TextChanged += new System.EventHandler(this.txtWidthAndHeight_TextChanged);
            // 
            // txtTiraj
            // 
            this.txtTiraj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTiraj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTiraj.ForeColor = System.Drawing.Color.Red;
            this.txtTiraj.Location = new System.Drawing.Point(56, 172);
            this.txtTiraj.Name = "txtTiraj";
            this.txtTiraj.Size = new System.Drawing.Size(72, 18);
            this.txtTiraj.TabIndex = 11;
            this.txtTiraj.Text = "0";
            // 
            // lblTirajZink
            // 
            this.lblTirajZink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTirajZink.AutoSize = true;
            this.lblTirajZink.Location = new System.Drawing.Point(220, 198);
            this.lblTirajZink.Name = "lblTirajZink";
            this.lblTirajZink.Size = new System.Drawing.Size(55, 13);
            this.lblTirajZink.TabIndex = 13;
            this.lblTirajZink.Text = "تیراژ زینک:";
            // 
            // lblGhateKala
            // 
            this.lblGhateKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGhateKala.AutoSize = true;
            this.lblGhateKala.Location = new System.Drawing.Point(331, 225);
            this.lblGhateKala.Name = "lblGhateKala";
            this.lblGhateKala.Size = new System.Drawing.Size(48, 13);
            this.lblGhateKala.TabIndex = 49;
            this.lblGhateKala.Text = "قطع کالا:";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(332, 172);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 47;
            this.label15.Text = "تعداد:";
            // 
            // lblQtyInSanad
            // 
            this.lblQtyInSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtyInSanad.AutoSize = true;
            this.lblQtyInSanad.Location = new System.Drawing.Point(332, 198);
            this.lblQtyInSanad.Name = "lblQtyInSanad";
            this.lblQtyInSanad.Size = new System.Drawing.Size(70, 13);
            this.lblQtyInSanad.TabIndex = 49;
            this.lblQtyInSanad.Text = "تعداد در سند:";
            // 
            // lblVahed
            // 
            this.lblVahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVahed.ForeColor = System.Drawing.Color.Red;
            this.lblVahed.Location = new System.Drawing.Point(174, 172);
            this.lblVahed.Name = "lblVahed";
            this.lblVahed.Size = new System.Drawing.Size(101, 18);
            this.lblVahed.TabIndex = 9;
            this.lblVahed.Text = "واحد[تعداد در واحد]";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.rdbCM);
            this.panel2.Controls.Add(this.rdbMeter);
            this.panel2.Location = new System.Drawing.Point(76, 94);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 20);
            this.panel2.TabIndex = 4;
            // 
            // rdbCM
            // 
            this.rdbCM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbCM.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbCM.Location = new System.Drawing.Point(84, 3);
            this.rdbCM.Name = "rdbCM";
            this.rdbCM.Size = new System.Drawing.Size(71, 17);
            this.rdbCM.TabIndex = 0;
            this.rdbCM.Text = "سانتی متر";
            this.rdbCM.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbCM_ToggleStateChanged);
            // 
            // rdbMeter
            // 
            this.rdbMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMeter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbMeter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbMeter.Location = new System.Drawing.Point(161, 3);
            this.rdbMeter.Name = "rdbMeter";
            this.rdbMeter.Size = new System.Drawing.Size(35, 17);
            this.rdbMeter.TabIndex = 1;
            this.rdbMeter.Text = "متر";
            this.rdbMeter.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // pageRelateDesign
            // 
            this.pageRelateDesign.Controls.Add(this.gpxRelateDesign);
            this.pageRelateDesign.ItemSize = new System.Drawing.SizeF(79F, 27F);
            this.pageRelateDesign.Location = new System.Drawing.Point(10, 36);
            this.pageRelateDesign.Name = "pageRelateDesign";
            this.pageRelateDesign.Size = new System.Drawing.Size(735, 309);
            this.pageRelateDesign.Text = "طراحی مرتبط";
            // 
            // gpxRelateDesign
            // 
            this.gpxRelateDesign.Controls.Add(this.fadpDeliveryDateInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.rdbMInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.rdbCMInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.cmxDefaultPaperSizesInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.cmxRelateDesignerInRelatedDesign);
            this.gpxRelateDesign.Controls.Add(this.btnPrevPhaseRelatedDesign);
            this.gpxRelateDesign.Controls.Add(this.btnCopyFromTxtOrderItemCaptionInRelatedDesign);
            this.gpxRelateDesign.Controls.Add(this.btnSearchUsers);
            this.gpxRelateDesign.Controls.Add(this.btnNextPhase_RelateDesign);
            this.gpxRelateDesign.Controls.Add(this.txtOverallPriceInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label53);
            this.gpxRelateDesign.Controls.Add(this.txtVahedPriceInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label35);
            this.gpxRelateDesign.Controls.Add(this.label17);
            this.gpxRelateDesign.Controls.Add(this.txtDeliveryHourInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label34);
            this.gpxRelateDesign.Controls.Add(this.txtDesignTitle);
            this.gpxRelateDesign.Controls.Add(this.label38);
            this.gpxRelateDesign.Controls.Add(this.label31);
            this.gpxRelateDesign.Controls.Add(this.label32);
            this.gpxRelateDesign.Controls.Add(this.txtHeightInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label33);
            this.gpxRelateDesign.Controls.Add(this.txtQtyInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.txtWidthInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label36);
            this.gpxRelateDesign.Controls.Add(this.txtDescriptionInRelateDesign);
            this.gpxRelateDesign.Controls.Add(this.label30);
            this.gpxRelateDesign.Controls.Add(this.lblRelateDesignerInRelatedDesign);
            this.gpxRelateDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxRelateDesign.Location = new System.Drawing.Point(0, 0);
            this.gpxRelateDesign.Name = "gpxRelateDesign";
            this.gpxRelateDesign.Size = new System.Drawing.Size(735, 309);
            this.gpxRelateDesign.TabIndex = 0;
            this.gpxRelateDesign.TabStop = false;
            // 
            // fadpDeliveryDateInRelateDesign
            // 
            this.fadpDeliveryDateInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpDeliveryDateInRelateDesign.Location = new System.Drawing.Point(484, 188);
            this.fadpDeliveryDateInRelateDesign.Name = "fadpDeliveryDateInRelateDesign";
            this.fadpDeliveryDateInRelateDesign.Size = new System.Drawing.Size(153, 20);
            this.fadpDeliveryDateInRelateDesign.TabIndex = 94;
            // 
            // rdbMInRelateDesign
            // 
            this.rdbMInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMInRelateDesign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbMInRelateDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbMInRelateDesign.Location = new System.Drawing.Point(278, 48);
            this.rdbMInRelateDesign.Name = "rdbMInRelateDesign";
            this.rdbMInRelateDesign.Size = new System.Drawing.Size(35, 17);
            this.rdbMInRelateDesign.TabIndex = 89;
            this.rdbMInRelateDesign.Text = "متر";
            this.rdbMInRelateDesign.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbCMInRelateDesign
            // 
            this.rdbCMInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbCMInRelateDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbCMInRelateDesign.Location = new System.Drawing.Point(201, 48);
            this.rdbCMInRelateDesign.Name = "rdbCMInRelateDesign";
            this.rdbCMInRelateDesign.Size = new System.Drawing.Size(71, 17);
            this.rdbCMInRelateDesign.TabIndex = 90;
            this.rdbCMInRelateDesign.Text = "سانتی متر";
            this.rdbCMInRelateDesign.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbCMInRelateDesign_ToggleStateChanged);
            // 
            // cmxDefaultPaperSizesInRelateDesign
            // 
            this.cmxDefaultPaperSizesInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultPaperSizesInRelateDesign.AutoCompleteDisplayMember = "name";
            this.cmxDefaultPaperSizesInRelateDesign.AutoCompleteValueMember = "id";
            this.cmxDefaultPaperSizesInRelateDesign.DataSource = this.defaultPaperSizesBindingSources1;
            this.cmxDefaultPaperSizesInRelateDesign.DisplayMember = "name";
            this.cmxDefaultPaperSizesInRelateDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultPaperSizesInRelateDesign.Location = new System.Drawing.Point(486, 46);
            this.cmxDefaultPaperSizesInRelateDesign.Name = "cmxDefaultPaperSizesInRelateDesign";
            this.cmxDefaultPaperSizesInRelateDesign.Size = new System.Drawing.Size(151, 19);
            this.cmxDefaultPaperSizesInRelateDesign.TabIndex = 87;
            this.cmxDefaultPaperSizesInRelateDesign.Text = "انتخاب کنید";
            this.cmxDefaultPaperSizesInRelateDesign.ValueMember = "id";
            this.cmxDefaultPaperSizesInRelateDesign.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged);
            // 
            // defaultPaperSizesBindingSources1
            // 
            this.defaultPaperSizesBindingSources1.DataMember = "defaultPaperSize";
            this.defaultPaperSizesBindingSources1.DataSource = this.chapYarDataSet1;
            // 
            // chapYarDataSet1
            // 
            this.chapYarDataSet1.DataSetName = "chapYarDataSet";
            this.chapYarDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmxRelateDesignerInRelatedDesign
            // 
            this.cmxRelateDesignerInRelatedDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRelateDesignerInRelatedDesign.AutoCompleteDisplayMember = "name";
            this.cmxRelateDesignerInRelatedDesign.AutoCompleteValueMember = "id";
            this.cmxRelateDesignerInRelatedDesign.DataSource = this.usersBindingSource1;
            this.cmxRelateDesignerInRelatedDesign.DisplayMember = "name";
            this.cmxRelateDesignerInRelatedDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRelateDesignerInRelatedDesign.Location = new System.Drawing.Point(272, 163);
            this.cmxRelateDesignerInRelatedDesign.Name = "cmxRelateDesignerInRelatedDesign";
            this.cmxRelateDesignerInRelatedDesign.Size = new System.Drawing.Size(365, 19);
            this.cmxRelateDesignerInRelatedDesign.TabIndex = 86;
            this.cmxRelateDesignerInRelatedDesign.Text = "انتخاب کنید";
            this.cmxRelateDesignerInRelatedDesign.ValueMember = "id";
            // 
            // usersBindingSource1
            // 
            this.usersBindingSource1.DataMember = "users";
            this.usersBindingSource1.DataSource = this.chapYarDataSet1;
            // 
            // btnPrevPhaseRelatedDesign
            // 
            this.btnPrevPhaseRelatedDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevPhaseRelatedDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrevPhaseRelatedDesign.Image = global::mChapyar.Properties.Resources.next1;
            this.btnPrevPhaseRelatedDesign.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrevPhaseRelatedDesign.Location = new System.Drawing.Point(656, 278);
            this.btnPrevPhaseRelatedDesign.Name = "btnPrevPhaseRelatedDesign";
            this.btnPrevPhaseRelatedDesign.Size = new System.Drawing.Size(71, 25);
            this.btnPrevPhaseRelatedDesign.TabIndex = 93;
            this.btnPrevPhaseRelatedDesign.Text = "مرحله قبل";
            this.btnPrevPhaseRelatedDesign.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrevPhaseRelatedDesign, "مرحله قبل: اندازه و دیگر مشخصات\r\npage down");
            this.btnPrevPhaseRelatedDesign.Click += new System.EventHandler(this.btnPrevPhaseRelatedDesign_Click);
            // 
            // btnCopyFromTxtOrderItemCaptionInRelatedDesign
            // 
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Image = global::mChapyar.Properties.Resources.paste1;
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Location = new System.Drawing.Point(237, 20);
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Name = "btnCopyFromTxtOrderItemCaptionInRelatedDesign";
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Size = new System.Drawing.Size(29, 20);
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.TabIndex = 92;
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign.Click += new System.EventHandler(this.btnCopyFromTxtOrderItemCaptionInRelatedDesign_Click);
            // 
            // btnSearchUsers
            // 
            this.btnSearchUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchUsers.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchUsers.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchUsers.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchUsers.Location = new System.Drawing.Point(237, 163);
            this.btnSearchUsers.Name = "btnSearchUsers";
            this.btnSearchUsers.Size = new System.Drawing.Size(29, 19);
            this.btnSearchUsers.TabIndex = 88;
            this.btnSearchUsers.Text = "...";
            this.btnSearchUsers.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearchUsers.Click += new System.EventHandler(this.btnSearchUsers_Click);
            // 
            // btnNextPhase_RelateDesign
            // 
            this.btnNextPhase_RelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_RelateDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_RelateDesign.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnNextPhase_RelateDesign.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_RelateDesign.Location = new System.Drawing.Point(577, 278);
            this.btnNextPhase_RelateDesign.Name = "btnNextPhase_RelateDesign";
            this.btnNextPhase_RelateDesign.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhase_RelateDesign.TabIndex = 15;
            this.btnNextPhase_RelateDesign.Text = "مرحله بعد";
            this.btnNextPhase_RelateDesign.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhase_RelateDesign, "مرحله بعد: خدمات مرتبط\r\npage up");
            this.btnNextPhase_RelateDesign.Click += new System.EventHandler(this.btnNextPhase_RelateDesign_Click);
            // 
            // txtOverallPriceInRelateDesign
            // 
            this.txtOverallPriceInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPriceInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtOverallPriceInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallPriceInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPriceInRelateDesign.Location = new System.Drawing.Point(564, 240);
            this.txtOverallPriceInRelateDesign.MaxScaleDigits = 4;
            this.txtOverallPriceInRelateDesign.MONEY = true;
            this.txtOverallPriceInRelateDesign.Name = "txtOverallPriceInRelateDesign";
            this.txtOverallPriceInRelateDesign.NUMERIC = true;
            this.txtOverallPriceInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPriceInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInRelateDesign.ReadOnly = true;
            this.txtOverallPriceInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPriceInRelateDesign.Size = new System.Drawing.Size(73, 20);
            this.txtOverallPriceInRelateDesign.TabIndex = 14;
            this.txtOverallPriceInRelateDesign.Text = "0";
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(644, 242);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 13);
            this.label53.TabIndex = 85;
            this.label53.Text = "قیمت کل:";
            // 
            // txtVahedPriceInRelateDesign
            // 
            this.txtVahedPriceInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPriceInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtVahedPriceInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVahedPriceInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPriceInRelateDesign.Location = new System.Drawing.Point(564, 214);
            this.txtVahedPriceInRelateDesign.MaxScaleDigits = 4;
            this.txtVahedPriceInRelateDesign.MONEY = true;
            this.txtVahedPriceInRelateDesign.Name = "txtVahedPriceInRelateDesign";
            this.txtVahedPriceInRelateDesign.NUMERIC = true;
            this.txtVahedPriceInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPriceInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPriceInRelateDesign.Size = new System.Drawing.Size(73, 20);
            this.txtVahedPriceInRelateDesign.TabIndex = 13;
            this.txtVahedPriceInRelateDesign.Tag = "";
            this.txtVahedPriceInRelateDesign.Text = "0";
            this.txtVahedPriceInRelateDesign.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(644, 216);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(61, 13);
            this.label35.TabIndex = 83;
            this.label35.Text = "قیمت واحد:";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(432, 190);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "ساعت:";
            // 
            // txtDeliveryHourInRelateDesign
            // 
            this.txtDeliveryHourInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDeliveryHourInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtDeliveryHourInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeliveryHourInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryHourInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryHourInRelateDesign.Location = new System.Drawing.Point(391, 188);
            this.txtDeliveryHourInRelateDesign.MaxScaleDigits = 4;
            this.txtDeliveryHourInRelateDesign.MONEY = false;
            this.txtDeliveryHourInRelateDesign.Name = "txtDeliveryHourInRelateDesign";
            this.txtDeliveryHourInRelateDesign.NUMERIC = true;
            this.txtDeliveryHourInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDeliveryHourInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDeliveryHourInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtDeliveryHourInRelateDesign.Size = new System.Drawing.Size(34, 20);
            this.txtDeliveryHourInRelateDesign.TabIndex = 12;
            this.txtDeliveryHourInRelateDesign.Text = "8";
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(644, 190);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(61, 13);
            this.label34.TabIndex = 80;
            this.label34.Text = "تاریخ تحویل:";
            // 
            // txtDesignTitle
            // 
            this.txtDesignTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDesignTitle.ALLOW_NEGATIVE = true;
            this.txtDesignTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesignTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesignTitle.Location = new System.Drawing.Point(272, 20);
            this.txtDesignTitle.MaxScaleDigits = 4;
            this.txtDesignTitle.MONEY = false;
            this.txtDesignTitle.Name = "txtDesignTitle";
            this.txtDesignTitle.NUMERIC = false;
            this.txtDesignTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDesignTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDesignTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtDesignTitle.Size = new System.Drawing.Size(365, 20);
            this.txtDesignTitle.TabIndex = 0;
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(643, 22);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(73, 13);
            this.label38.TabIndex = 77;
            this.label38.Text = "عنوان طراحی:";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(643, 50);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 13);
            this.label31.TabIndex = 64;
            this.label31.Text = "اندازه:";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(360, 48);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(37, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = "ارتفاع:";
            // 
            // txtHeightInRelateDesign
            // 
            this.txtHeightInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtHeightInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtHeightInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeightInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeightInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeightInRelateDesign.Location = new System.Drawing.Point(319, 46);
            this.txtHeightInRelateDesign.MaxScaleDigits = 4;
            this.txtHeightInRelateDesign.MONEY = false;
            this.txtHeightInRelateDesign.Name = "txtHeightInRelateDesign";
            this.txtHeightInRelateDesign.NUMERIC = true;
            this.txtHeightInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtHeightInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeightInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtHeightInRelateDesign.Size = new System.Drawing.Size(34, 20);
            this.txtHeightInRelateDesign.TabIndex = 5;
            this.txtHeightInRelateDesign.Text = "1";
            this.txtHeightInRelateDesign.TextChanged += new System.EventHandler(this.txtWidthAndHeightInRelateDesign_TextChanged);
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(444, 48);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(36, 13);
            this.label33.TabIndex = 2;
            this.label33.Text = "عرض:";
            // 
            // txtQtyInRelateDesign
            // 
            this.txtQtyInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtQtyInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyInRelateDesign.Location = new System.Drawing.Point(564, 72);
            this.txtQtyInRelateDesign.MaxScaleDigits = 4;
            this.txtQtyInRelateDesign.MONEY = false;
            this.txtQtyInRelateDesign.Name = "txtQtyInRelateDesign";
            this.txtQtyInRelateDesign.NUMERIC = true;
            this.txtQtyInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyInRelateDesign.Size = new System.Drawing.Size(73, 20);
            this.txtQtyInRelateDesign.TabIndex = 7;
            this.txtQtyInRelateDesign.Text = "1";
            this.txtQtyInRelateDesign.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // txtWidthInRelateDesign
            // 
            this.txtWidthInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtWidthInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtWidthInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidthInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidthInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidthInRelateDesign.Location = new System.Drawing.Point(403, 46);
            this.txtWidthInRelateDesign.MaxScaleDigits = 4;
            this.txtWidthInRelateDesign.MONEY = false;
            this.txtWidthInRelateDesign.Name = "txtWidthInRelateDesign";
            this.txtWidthInRelateDesign.NUMERIC = true;
            this.txtWidthInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtWidthInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidthInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtWidthInRelateDesign.Size = new System.Drawing.Size(34, 20);
            this.txtWidthInRelateDesign.TabIndex = 3;
            this.txtWidthInRelateDesign.Text = "1";
            this.txtWidthInRelateDesign.TextChanged += new System.EventHandler(this.txtWidthAndHeightInRelateDesign_TextChanged);
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(644, 74);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(34, 13);
            this.label36.TabIndex = 70;
            this.label36.Text = "تعداد:";
            // 
            // txtDescriptionInRelateDesign
            // 
            this.txtDescriptionInRelateDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescriptionInRelateDesign.ALLOW_NEGATIVE = true;
            this.txtDescriptionInRelateDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionInRelateDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInRelateDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescriptionInRelateDesign.Location = new System.Drawing.Point(272, 98);
            this.txtDescriptionInRelateDesign.MaxScaleDigits = 4;
            this.txtDescriptionInRelateDesign.MONEY = false;
            this.txtDescriptionInRelateDesign.Multiline = true;
            this.txtDescriptionInRelateDesign.Name = "txtDescriptionInRelateDesign";
            this.txtDescriptionInRelateDesign.NUMERIC = false;
            this.txtDescriptionInRelateDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescriptionInRelateDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInRelateDesign.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriptionInRelateDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtDescriptionInRelateDesign.Size = new System.Drawing.Size(365, 58);
            this.txtDescriptionInRelateDesign.TabIndex = 8;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(643, 100);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(87, 13);
            this.label30.TabIndex = 62;
            this.label30.Text = "توضیحات طراحی:";
            // 
            // lblRelateDesignerInRelatedDesign
            // 
            this.lblRelateDesignerInRelatedDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRelateDesignerInRelatedDesign.AutoSize = true;
            this.lblRelateDesignerInRelatedDesign.Location = new System.Drawing.Point(643, 166);
            this.lblRelateDesignerInRelatedDesign.Name = "lblRelateDesignerInRelatedDesign";
            this.lblRelateDesignerInRelatedDesign.Size = new System.Drawing.Size(62, 13);
            this.lblRelateDesignerInRelatedDesign.TabIndex = 61;
            this.lblRelateDesignerInRelatedDesign.Text = "طراح مرتبط:";
            // 
            // pageRelateServices
            // 
            this.pageRelateServices.Controls.Add(this.gpxRelateServices);
            this.pageRelateServices.ItemSize = new System.Drawing.SizeF(77F, 27F);
            this.pageRelateServices.Location = new System.Drawing.Point(10, 36);
            this.pageRelateServices.Name = "pageRelateServices";
            this.pageRelateServices.Size = new System.Drawing.Size(735, 309);
            this.pageRelateServices.Text = "خدمات مرتبط";
            // 
            // gpxRelateServices
            // 
            this.gpxRelateServices.Controls.Add(this.lblVahedInItemServices);
            this.gpxRelateServices.Controls.Add(this.chxHAvePartnerInServices);
            this.gpxRelateServices.Controls.Add(this.lblBuyPriceInService);
            this.gpxRelateServices.Controls.Add(this.chxShowAll_services);
            this.gpxRelateServices.Controls.Add(this.cmxServices);
            this.gpxRelateServices.Controls.Add(this.dgvOrderItemServices);
            this.gpxRelateServices.Controls.Add(this.btnPrevPhaseRelatedServices);
            this.gpxRelateServices.Controls.Add(this.btnMultiplyQtyKala);
            this.gpxRelateServices.Controls.Add(this.btnNextPhase_RelateServices);
            this.gpxRelateServices.Controls.Add(this.btnCreateService);
            this.gpxRelateServices.Controls.Add(this.btnAddServiceToItem);
            this.gpxRelateServices.Controls.Add(this.txtDescriptionInServices);
            this.gpxRelateServices.Controls.Add(this.label45);
            this.gpxRelateServices.Controls.Add(this.txtOverallPriceInServices);
            this.gpxRelateServices.Controls.Add(this.label54);
            this.gpxRelateServices.Controls.Add(this.txtVahedPricePercentInService);
            this.gpxRelateServices.Controls.Add(this.txtVahedPriceQtyInService);
            this.gpxRelateServices.Controls.Add(this.lblPricePercentInService);
            this.gpxRelateServices.Controls.Add(this.lblQtyInKalaInServices);
            this.gpxRelateServices.Controls.Add(this.lblPriceCalcTypeInServices);
            this.gpxRelateServices.Controls.Add(this.lblFormulaInServices);
            this.gpxRelateServices.Controls.Add(this.lblPriceQtyInService);
            this.gpxRelateServices.Controls.Add(this.txtQtyInServices);
            this.gpxRelateServices.Controls.Add(this.label18);
            this.gpxRelateServices.Controls.Add(this.label44);
            this.gpxRelateServices.Controls.Add(this.cmxGroupsInService);
            this.gpxRelateServices.Controls.Add(this.label41);
            this.gpxRelateServices.Controls.Add(this.cmxRasteInService);
            this.gpxRelateServices.Controls.Add(this.label43);
            this.gpxRelateServices.Controls.Add(this.label42);
            this.gpxRelateServices.Controls.Add(this.pnlHavePartnerInItemServices);
            this.gpxRelateServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxRelateServices.Location = new System.Drawing.Point(0, 0);
            this.gpxRelateServices.Name = "gpxRelateServices";
            this.gpxRelateServices.Size = new System.Drawing.Size(735, 309);
            this.gpxRelateServices.TabIndex = 0;
            this.gpxRelateServices.TabStop = false;
            // 
            // lblVahedInItemServices
            // 
            this.lblVahedInItemServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVahedInItemServices.ForeColor = System.Drawing.Color.Red;
            this.lblVahedInItemServices.Location = new System.Drawing.Point(11, 42);
            this.lblVahedInItemServices.Name = "lblVahedInItemServices";
            this.lblVahedInItemServices.Size = new System.Drawing.Size(40, 15);
            this.lblVahedInItemServices.TabIndex = 31;
            this.lblVahedInItemServices.Text = "واحد";
            this.lblVahedInItemServices.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblVahedInItemServices.Visible = false;
            // 
            // chxHAvePartnerInServices
            // 
            this.chxHAvePartnerInServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxHAvePartnerInServices.AutoSize = true;
            this.chxHAvePartnerInServices.Location = new System.Drawing.Point(641, 75);
            this.chxHAvePartnerInServices.Name = "chxHAvePartnerInServices";
            this.chxHAvePartnerInServices.Size = new System.Drawing.Size(57, 17);
            this.chxHAvePartnerInServices.TabIndex = 7;
            this.chxHAvePartnerInServices.Text = "واسط:";
            this.chxHAvePartnerInServices.UseVisualStyleBackColor = true;
            this.chxHAvePartnerInServices.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // lblBuyPriceInService
            // 
            this.lblBuyPriceInService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuyPriceInService.AutoSize = true;
            this.lblBuyPriceInService.Location = new System.Drawing.Point(641, 102);
            this.lblBuyPriceInService.Name = "lblBuyPriceInService";
            this.lblBuyPriceInService.Size = new System.Drawing.Size(91, 13);
            this.lblBuyPriceInService.TabIndex = 30;
            this.lblBuyPriceInService.Text = "قیمت واحد واسط:";
            // 
            // chxShowAll_services
            // 
            this.chxShowAll_services.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxShowAll_services.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowAll_services.Location = new System.Drawing.Point(228, 20);
            this.chxShowAll_services.Name = "chxShowAll_services";
            this.chxShowAll_services.Size = new System.Drawing.Size(85, 17);
            this.chxShowAll_services.TabIndex = 4;
            this.chxShowAll_services.Text = "مشاهده همه";
            this.chxShowAll_services.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxShowAll_services_ToggleStateChanged);
            // 
            // cmxServices
            // 
            this.cmxServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxServices.AutoFilter = true;
            this.cmxServices.DataSource = this.serviceBindingSource;
            this.cmxServices.DisplayMember = "name";
            // 
            // cmxServices.EditorControl
            // 
            this.cmxServices.EditorControl.BackColor = System.Drawing.SystemColors.Window;
            this.cmxServices.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxServices.EditorControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmxServices.EditorControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmxServices.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxServices.EditorControl.Location = new System.Drawing.Point(0, 0);
            this.cmxServices.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxServices.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxServices.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxServices.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxServices.EditorControl.MasterTemplate.AllowEditRow = false;
        }
    }
}
