#pragma warning disable 0436
namespace BELNOREL.ChapyarForms
{
    using BELNOREL.ChapyarForms;
    using BELNOREL.ChapyarForms.RelatedUserControls;
    using BELNOREL.Controls;
    using BELNOREL.ReportLib;
    using BELNOREL.SharedControls;
    using BELNOREL.IChapyarForms;
    using Telerik.WinControls;
    using Telerik.WinControls.Primitives;
    using Telerik.WinControls.Styles;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Docking;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using BELNOREL.ChapyarBT;
    using BELNOREL.ChapyarBT.BUS;
    using BELNOREL.UserControls;
    using WelsaNex.ValueObject;
    using Telerik.WinControls.UI.Localization;
    using ChapyarHelper.ChapyarSystem.Enums;
    using BELNOREL.Pos;
    using Telerik.WinControls.UI.Docking;
    using ChapyarHelper;
    using ChapyarHelper.ChapyarSystem;
    using BELNOREL.CallerID;
    partial class frmManageOrderItems
    {
        private void InitializeComponentPart5()
        {
            this.toolTabStrip8.TabStop = false;
            this.toolTabStrip8.ThemeName = "Windows8";
            // 
            // toolwnd_Services
            // 
            this.toolwnd_Services.Caption = null;
            this.toolwnd_Services.Controls.Add(this.ucOrderItemServicePanel1);
            this.toolwnd_Services.Controls.Add(this.waitServices);
            this.toolwnd_Services.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolwnd_Services.Location = new System.Drawing.Point(4, 27);
            this.toolwnd_Services.Name = "toolwnd_Services";
            this.toolwnd_Services.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolwnd_Services.Size = new System.Drawing.Size(241, 190);
            this.toolwnd_Services.Text = "خدمات";
            this.toolwnd_Services.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.SystemMenu;
            // 
            // ucOrderItemServicePanel1
            // 
            this.ucOrderItemServicePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrderItemServicePanel1.Location = new System.Drawing.Point(0, 0);
            this.ucOrderItemServicePanel1.Name = "ucOrderItemServicePanel1";
            this.ucOrderItemServicePanel1.Size = new System.Drawing.Size(241, 190);
            this.ucOrderItemServicePanel1.TabIndex = 12;
            this.ucOrderItemServicePanel1.VisibleIconSuply = true;
            // 
            // waitServices
            // 
            this.waitServices.BackColor = System.Drawing.Color.Transparent;
            this.waitServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waitServices.Location = new System.Drawing.Point(0, 0);
            this.waitServices.Name = "waitServices";
            this.waitServices.Size = new System.Drawing.Size(241, 190);
            this.waitServices.TabIndex = 11;
            this.waitServices.Text = "radWaitingBar1";
            this.waitServices.Visible = false;
            this.waitServices.WaitingIndicators.Add(this.segmentedRingWaitingBarIndicatorElement5);
            this.waitServices.WaitingSpeed = 20;
            this.waitServices.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitServices.GetChildAt(0))).WaitingSpeed = 20;
            ((Telerik.WinControls.UI.WaitingBarContentElement)(this.waitServices.GetChildAt(0).GetChildAt(0))).WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitServices.GetChildAt(0).GetChildAt(0).GetChildAt(0))).Dash = false;
            // 
            // segmentedRingWaitingBarIndicatorElement5
            // 
            this.segmentedRingWaitingBarIndicatorElement5.Name = "segmentedRingWaitingBarIndicatorElement5";
            // 
            // toolTabStrip5
            // 
            this.toolTabStrip5.CanUpdateChildIndex = true;
            this.toolTabStrip5.CausesValidation = false;
            this.toolTabStrip5.Controls.Add(this.toolwnd_Properties);
            this.toolTabStrip5.Location = new System.Drawing.Point(251, 0);
            this.toolTabStrip5.Name = "toolTabStrip5";
            // 
            // toolTabStrip5.RootElement
            // 
            this.toolTabStrip5.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip5.SelectedIndex = 0;
            this.toolTabStrip5.Size = new System.Drawing.Size(299, 221);
            this.toolTabStrip5.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.02629709F, 0F);
            this.toolTabStrip5.SizeInfo.SplitterCorrection = new System.Drawing.Size(-25, 0);
            this.toolTabStrip5.TabIndex = 10;
            this.toolTabStrip5.TabStop = false;
            this.toolTabStrip5.ThemeName = "Windows8";
            // 
            // toolTabStrip9
            // 
            this.toolTabStrip9.CanUpdateChildIndex = true;
            this.toolTabStrip9.CausesValidation = false;
            this.toolTabStrip9.Controls.Add(this.toolwnd_ItemDescription);
            this.toolTabStrip9.Location = new System.Drawing.Point(552, 0);
            this.toolTabStrip9.Name = "toolTabStrip9";
            // 
            // toolTabStrip9.RootElement
            // 
            this.toolTabStrip9.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip9.SelectedIndex = 0;
            this.toolTabStrip9.Size = new System.Drawing.Size(427, 221);
            this.toolTabStrip9.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.1037669F, 0F);
            this.toolTabStrip9.SizeInfo.SplitterCorrection = new System.Drawing.Size(364, 0);
            this.toolTabStrip9.TabIndex = 6;
            this.toolTabStrip9.TabStop = false;
            this.toolTabStrip9.ThemeName = "Windows8";
            // 
            // toolwnd_ItemDescription
            // 
            this.toolwnd_ItemDescription.Caption = null;
            this.toolwnd_ItemDescription.Controls.Add(this.panel2);
            this.toolwnd_ItemDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolwnd_ItemDescription.Location = new System.Drawing.Point(4, 27);
            this.toolwnd_ItemDescription.Name = "toolwnd_ItemDescription";
            this.toolwnd_ItemDescription.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolwnd_ItemDescription.Size = new System.Drawing.Size(419, 190);
            this.toolwnd_ItemDescription.Text = "شرح آیتم";
            this.toolwnd_ItemDescription.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.SystemMenu;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.waitItemDetails);
            this.panel2.Controls.Add(this.tableLayoutPanel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(419, 190);
            this.panel2.TabIndex = 2;
            // 
            // waitItemDetails
            // 
            this.waitItemDetails.BackColor = System.Drawing.Color.Transparent;
            this.waitItemDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waitItemDetails.Location = new System.Drawing.Point(0, 0);
            this.waitItemDetails.Name = "waitItemDetails";
            this.waitItemDetails.Size = new System.Drawing.Size(419, 190);
            this.waitItemDetails.TabIndex = 13;
            this.waitItemDetails.Text = "radWaitingBar1";
            this.waitItemDetails.Visible = false;
            this.waitItemDetails.WaitingIndicators.Add(this.segmentedRingWaitingBarIndicatorElement4);
            this.waitItemDetails.WaitingSpeed = 20;
            this.waitItemDetails.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitItemDetails.GetChildAt(0))).WaitingSpeed = 20;
            ((Telerik.WinControls.UI.WaitingBarContentElement)(this.waitItemDetails.GetChildAt(0).GetChildAt(0))).WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitItemDetails.GetChildAt(0).GetChildAt(0).GetChildAt(0))).Dash = false;
            // 
            // segmentedRingWaitingBarIndicatorElement4
            // 
            this.segmentedRingWaitingBarIndicatorElement4.Name = "segmentedRingWaitingBarIndicatorElement4";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtItemDescription, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.btnRemainOrder, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtOrderDescription, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.label13, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtPersonName, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.txtOrderTitle, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.txtSize, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.label19, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.txtRasteAndGroup, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.label15, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtOrderRemain, 3, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 6;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(419, 190);
            this.tableLayoutPanel5.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(325, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "عنوان سفارش:";
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemDescription.AutoSize = true;
            this.txtItemDescription.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.SetColumnSpan(this.txtItemDescription, 3);
            this.txtItemDescription.Location = new System.Drawing.Point(43, 119);
            this.txtItemDescription.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtItemDescription.MinimumSize = new System.Drawing.Size(266, 38);
            this.txtItemDescription.Name = "txtItemDescription";
            this.txtItemDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemDescription.ShowFormShortCutKey = System.Windows.Forms.Keys.None;
            this.txtItemDescription.Size = new System.Drawing.Size(276, 38);
            this.txtItemDescription.TabIndex = 1;
            // 
            // txtOrderDescription
            // 
            this.txtOrderDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderDescription.AutoSize = true;
            this.txtOrderDescription.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.SetColumnSpan(this.txtOrderDescription, 3);
            this.txtOrderDescription.Location = new System.Drawing.Point(43, 81);
            this.txtOrderDescription.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtOrderDescription.MinimumSize = new System.Drawing.Size(266, 38);
            this.txtOrderDescription.Name = "txtOrderDescription";
            this.txtOrderDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOrderDescription.ShowFormShortCutKey = System.Windows.Forms.Keys.None;
            this.txtOrderDescription.Size = new System.Drawing.Size(276, 38);
            this.txtOrderDescription.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(325, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "رسته، گروه، کالا:";
            // 
            // txtPersonName
            // 
            this.txtPersonName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPersonName.ALLOW_NEGATIVE = false;
            this.txtPersonName.AllowedCharacter = "";
            this.txtPersonName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel5.SetColumnSpan(this.txtPersonName, 3);
            this.txtPersonName.ErrorMessage = null;
            this.txtPersonName.IsRequired = false;
            this.txtPersonName.Location = new System.Drawing.Point(43, 57);
            this.txtPersonName.MaxScaleDigits = 4;
            this.txtPersonName.MONEY = false;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.NUMERIC = false;
            this.txtPersonName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPersonName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonName.ReadOnly = true;
            this.txtPersonName.SELECT_ALL_ON_FOCUS = true;
            this.txtPersonName.Size = new System.Drawing.Size(276, 21);
            this.txtPersonName.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(325, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "توضیحات آیتم:";
            // 
            // txtOrderTitle
            // 
            this.txtOrderTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderTitle.ALLOW_NEGATIVE = false;
            this.txtOrderTitle.AllowedCharacter = "";
            this.txtOrderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderTitle.ErrorMessage = null;
            this.txtOrderTitle.IsRequired = false;
            this.txtOrderTitle.Location = new System.Drawing.Point(224, 3);
            this.txtOrderTitle.MaxScaleDigits = 4;
            this.txtOrderTitle.MONEY = false;
            this.txtOrderTitle.Name = "txtOrderTitle";
            this.txtOrderTitle.NUMERIC = false;
            this.txtOrderTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.ReadOnly = true;
            this.txtOrderTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderTitle.Size = new System.Drawing.Size(95, 21);
            this.txtOrderTitle.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(325, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "توضیحات سفارش:";
            // 
            // txtSize
            // 
            this.txtSize.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSize.ALLOW_NEGATIVE = false;
            this.txtSize.AllowedCharacter = "";
            this.txtSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSize.ErrorMessage = null;
            this.txtSize.IsRequired = false;
            this.txtSize.Location = new System.Drawing.Point(43, 30);
            this.txtSize.MaxScaleDigits = 4;
            this.txtSize.MONEY = false;
            this.txtSize.Name = "txtSize";
            this.txtSize.NUMERIC = false;
            this.txtSize.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSize.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSize.ReadOnly = true;
            this.txtSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSize.SELECT_ALL_ON_FOCUS = true;
            this.txtSize.Size = new System.Drawing.Size(95, 21);
            this.txtSize.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(325, 61);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "نام فرد:";
            // 
            // txtRasteAndGroup
            // 
            this.txtRasteAndGroup.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtRasteAndGroup.ALLOW_NEGATIVE = false;
            this.txtRasteAndGroup.AllowedCharacter = "";
            this.txtRasteAndGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRasteAndGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRasteAndGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRasteAndGroup.ErrorMessage = null;
            this.txtRasteAndGroup.IsRequired = false;
            this.txtRasteAndGroup.Location = new System.Drawing.Point(224, 30);
            this.txtRasteAndGroup.MaxScaleDigits = 4;
            this.txtRasteAndGroup.MONEY = false;
            this.txtRasteAndGroup.Name = "txtRasteAndGroup";
            this.txtRasteAndGroup.NUMERIC = false;
            this.txtRasteAndGroup.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtRasteAndGroup.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRasteAndGroup.ReadOnly = true;
            this.txtRasteAndGroup.SELECT_ALL_ON_FOCUS = true;
            this.txtRasteAndGroup.Size = new System.Drawing.Size(95, 21);
            this.txtRasteAndGroup.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(144, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "مانده سفارش:";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(144, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "سایز // تعداد:";
            // 
            // txtOrderRemain
            // 
            this.txtOrderRemain.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderRemain.ALLOW_NEGATIVE = false;
            this.txtOrderRemain.AllowedCharacter = "";
            this.txtOrderRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderRemain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderRemain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderRemain.ErrorMessage = null;
            this.txtOrderRemain.IsRequired = false;
            this.txtOrderRemain.Location = new System.Drawing.Point(43, 3);
            this.txtOrderRemain.MaxScaleDigits = 4;
            this.txtOrderRemain.MONEY = true;
            this.txtOrderRemain.Name = "txtOrderRemain";
            this.txtOrderRemain.NUMERIC = true;
            this.txtOrderRemain.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderRemain.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderRemain.ReadOnly = true;
            this.txtOrderRemain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOrderRemain.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderRemain.Size = new System.Drawing.Size(95, 21);
            this.txtOrderRemain.TabIndex = 1;
            this.txtOrderRemain.Text = "0";
            // 
            // segmentedRingWaitingBarIndicatorElement3
            // 
            this.segmentedRingWaitingBarIndicatorElement3.AutoSize = true;
            this.segmentedRingWaitingBarIndicatorElement3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.segmentedRingWaitingBarIndicatorElement3.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 255);
            this.segmentedRingWaitingBarIndicatorElement3.BackColor3 = System.Drawing.Color.FromArgb(255, 255, 255);
            this.segmentedRingWaitingBarIndicatorElement3.BackColor4 = System.Drawing.Color.FromArgb(255, 255, 255);
            this.segmentedRingWaitingBarIndicatorElement3.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.segmentedRingWaitingBarIndicatorElement3.HorizontalLineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.segmentedRingWaitingBarIndicatorElement3.Name = "segmentedRingWaitingBarIndicatorElement3";
            this.segmentedRingWaitingBarIndicatorElement3.Text = "";
            this.segmentedRingWaitingBarIndicatorElement3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // orderTypeEnumManagerBindingSource
            // 
            this.orderTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderTypeEnumManager);
            // 
            // orderStatusEnumManagerBindingSource
            // 
            this.orderStatusEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderStatusEnumManager);
            // 
            // segmentedRingWaitingBarIndicatorElement7
            // 
            this.segmentedRingWaitingBarIndicatorElement7.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.segmentedRingWaitingBarIndicatorElement7.Name = "segmentedRingWaitingBarIndicatorElement7";
            this.segmentedRingWaitingBarIndicatorElement7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            // 
            // pnlStatusStrip
            // 
            this.pnlStatusStrip.Controls.Add(this.btnHelp1);
            this.pnlStatusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatusStrip.Location = new System.Drawing.Point(0, 738);
            this.pnlStatusStrip.Name = "pnlStatusStrip";
            this.pnlStatusStrip.Size = new System.Drawing.Size(1242, 29);
            this.pnlStatusStrip.TabIndex = 10003;
            // 
            // btn_ShowHidePanels
            // 
            this.btn_ShowHidePanels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_ShowHidePanels.Image = global::BELNOREL.ChapyarForms.Properties.Resources.preview_16x16_1;
            this.btn_ShowHidePanels.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ShowHidePanels.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnu_ShowFiles,
            this.mnu_ShowDesign,
            this.mnu_ShowSearch,
            this.mnu_ShowNode,
            this.mnu_ShowItems,
            this.mnu_ShowOrders,
            this.mnu_ShowServices,
            this.mnu_ShowProperties,
            this.mnu_ShowDescription});
            this.btn_ShowHidePanels.Location = new System.Drawing.Point(43, 3);
            this.btn_ShowHidePanels.Name = "btn_ShowHidePanels";
            this.btn_ShowHidePanels.Size = new System.Drawing.Size(36, 24);
            this.btn_ShowHidePanels.TabIndex = 10002;
            this.btn_ShowHidePanels.DropDownOpening += new System.EventHandler(this.radSplitButton2_DropDownOpening);
            // 
            // mnu_ShowFiles
            // 
            this.mnu_ShowFiles.CheckOnClick = true;
            this.mnu_ShowFiles.Name = "mnu_ShowFiles";
            this.mnu_ShowFiles.Text = "فایل ها";
            this.mnu_ShowFiles.Click += new System.EventHandler(this.mnu_ShowFiles_Click);
            // 
            // mnu_ShowDesign
            // 
            this.mnu_ShowDesign.CheckOnClick = true;
            this.mnu_ShowDesign.Name = "mnu_ShowDesign";
            this.mnu_ShowDesign.Text = "طراحی";
            this.mnu_ShowDesign.Click += new System.EventHandler(this.mnu_ShowDesign_Click);
            // 
            // mnu_ShowSearch
            // 
            this.mnu_ShowSearch.CheckOnClick = true;
            this.mnu_ShowSearch.Name = "mnu_ShowSearch";
            this.mnu_ShowSearch.Text = "جستجو";
            this.mnu_ShowSearch.Click += new System.EventHandler(this.mnu_ShowSearch_Click);
            // 
            // mnu_ShowNode
            // 
            this.mnu_ShowNode.CheckOnClick = true;
            this.mnu_ShowNode.Name = "mnu_ShowNode";
            this.mnu_ShowNode.Text = "یادداشت";
            this.mnu_ShowNode.Click += new System.EventHandler(this.mnu_ShowNode_Click);
            // 
            // mnu_ShowItems
            // 
            this.mnu_ShowItems.CheckOnClick = true;
            this.mnu_ShowItems.Name = "mnu_ShowItems";
            this.mnu_ShowItems.Text = "آیتم ها";
            this.mnu_ShowItems.Click += new System.EventHandler(this.mnu_ShowItems_Click);
            // 
            // mnu_ShowOrders
            // 
            this.mnu_ShowOrders.CheckOnClick = true;
            this.mnu_ShowOrders.Name = "mnu_ShowOrders";
            this.mnu_ShowOrders.Text = "سفارشات";
            this.mnu_ShowOrders.Click += new System.EventHandler(this.mnu_ShowOrders_Click);
            // 
            // mnu_ShowServices
            // 
            this.mnu_ShowServices.CheckOnClick = true;
            this.mnu_ShowServices.Name = "mnu_ShowServices";
            this.mnu_ShowServices.Text = "خدمات";
            this.mnu_ShowServices.Click += new System.EventHandler(this.mnu_ShowServices_Click);
            // 
            // mnu_ShowProperties
            // 
            this.mnu_ShowProperties.CheckOnClick = true;
            this.mnu_ShowProperties.Name = "mnu_ShowProperties";
            this.mnu_ShowProperties.Text = "خصوصیات";
            this.mnu_ShowProperties.Click += new System.EventHandler(this.mnu_ShowProperties_Click);
            // 
            // mnu_ShowDescription
            // 
            this.mnu_ShowDescription.CheckOnClick = true;
            this.mnu_ShowDescription.Name = "mnu_ShowDescription";
            this.mnu_ShowDescription.Text = "شرح آیتم";
            this.mnu_ShowDescription.Click += new System.EventHandler(this.mnu_Description_Click);
            // 
            // frmManageOrderItems
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1242, 767);
            this.Controls.Add(this.fileDockNew);
            this.Controls.Add(this.pnlStatusStrip);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageOrderItems";
            this.Opacity = 0D;
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مدیریت سریع";
            this.ThemeName = "Windows8";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.selectOrdersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manageOrderItemsBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnPhases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemainOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markazhazineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileDockNew)).EndInit();
            this.fileDockNew.ResumeLayout(false);
            this.toolwnd_Properties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip3)).EndInit();
            this.toolTabStrip3.ResumeLayout(false);
            this.toolwnd_Search.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).EndInit();
            this.radSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip4)).EndInit();
            this.toolTabStrip4.ResumeLayout(false);
            this.toolwnd_Files.ResumeLayout(false);
            this.pnlFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip6)).EndInit();
            this.toolTabStrip6.ResumeLayout(false);
            this.toolwnd_Note.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer3)).EndInit();
            this.radSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer4)).EndInit();
            this.radSplitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).EndInit();
            this.documentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip4)).EndInit();
            this.documentTabStrip4.ResumeLayout(false);
            this.docOrderItems.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDoneOrCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChoosItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wait_DetailOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip3)).EndInit();
            this.documentTabStrip3.ResumeLayout(false);
            this.docOrders.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wait_mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDone_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRevertDone_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh_order)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev_orders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext_orders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip7)).EndInit();
            this.toolTabStrip7.ResumeLayout(false);
            this.toolwnd_Design.ResumeLayout(false);
            this.pnlDesignSpecification.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waitDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer5)).EndInit();
            this.radSplitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip8)).EndInit();
            this.toolTabStrip8.ResumeLayout(false);
            this.toolwnd_Services.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waitServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip5)).EndInit();
            this.toolTabStrip5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip9)).EndInit();
            this.toolTabStrip9.ResumeLayout(false);
            this.toolwnd_ItemDescription.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waitItemDetails)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderStatusEnumManagerBindingSource)).EndInit();
            this.pnlStatusStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_ShowHidePanels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
#pragma warning restore 0436
