using BELNOREL.ChapyarForms.RelatedUserControls;

namespace BELNOREL.ChapyarForms
{
    public partial class frmOrder : MyRadForm, IOrderFormDiagnosticsHost
    {
        /// <summary>
        /// Finishes deferred initialization and layout of all controls; call it last.
        /// </summary>
        private void InitializeComponentPart5()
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
            // txtVatPercent
            // 
            this.txtVatPercent.Name = "txtVatPercent";
            this.txtVatPercent.NUMERIC = true;
            this.txtVatPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVatPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtVatPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtVatPercent.Size = new System.Drawing.Size(32, 20);
            this.txtVatPercent.TabIndex = 5;
            this.txtVatPercent.Text = "0";
            this.txtVatPercent.Visible = false;
            // 
            // txtAvarezPercent
            // 
            this.txtAvarezPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAvarezPercent.ALLOW_NEGATIVE = false;
            this.txtAvarezPercent.AllowedCharacter = "";
            this.txtAvarezPercent.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtAvarezPercent.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtAvarezPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezPercent.ErrorMessage = null;
            this.txtAvarezPercent.IsRequired = false;
            this.txtAvarezPercent.Location = new System.Drawing.Point(44, 168);
            this.txtAvarezPercent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtAvarezPercent.MaxScaleDigits = 4;
            this.txtAvarezPercent.MONEY = true;
            this.txtAvarezPercent.Name = "txtAvarezPercent";
            this.txtAvarezPercent.NUMERIC = true;
            this.txtAvarezPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAvarezPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtAvarezPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtAvarezPercent.Size = new System.Drawing.Size(32, 20);
            this.txtAvarezPercent.TabIndex = 11;
            this.txtAvarezPercent.Text = "0";
            this.txtAvarezPercent.Visible = false;
            // 
            // cmxRoundUntil
            // 
            this.cmxRoundUntil.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmxRoundUntil.AutoSize = false;
            this.cmxRoundUntil.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxRoundUntil.Font = new System.Drawing.Font("Tahoma", 8.25f);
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
            this.cmxRoundUntil.Location = new System.Drawing.Point(306, 77);
            this.cmxRoundUntil.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxRoundUntil.Name = "cmxRoundUntil";
            this.cmxRoundUntil.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxRoundUntil.Size = new System.Drawing.Size(84, 20);
            this.cmxRoundUntil.TabIndex = 18;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(0, 596);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
                this.radLabelElement2,
                this.lblOverallOrderPriceInStatusStrip});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 596);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radStatusStrip1.Size = new System.Drawing.Size(784, 24);
            this.radStatusStrip1.TabIndex = 10000;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // radLabelElement2
            // 
            this.radLabelElement2.Name = "radLabelElement2";
            this.radStatusStrip1.SetSpring(this.radLabelElement2, false);
            this.radLabelElement2.Text = "قیمت کل سفارش:";
            this.radLabelElement2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement2.TextWrap = true;
            // 
            // lblOverallOrderPriceInStatusStrip
            // 
            this.lblOverallOrderPriceInStatusStrip.ForeColor = System.Drawing.Color.Red;
            this.lblOverallOrderPriceInStatusStrip.Name = "lblOverallOrderPriceInStatusStrip";
            this.radStatusStrip1.SetSpring(this.lblOverallOrderPriceInStatusStrip, false);
            this.lblOverallOrderPriceInStatusStrip.Text = "[0]";
            this.lblOverallOrderPriceInStatusStrip.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblOverallOrderPriceInStatusStrip.TextWrap = true;
            // 
            // lblFormColor
            // 
            this.lblFormColor.BackColor = System.Drawing.Color.LightGreen;
            this.lblFormColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFormColor.Location = new System.Drawing.Point(0, 0);
            this.lblFormColor.Name = "lblFormColor";
            this.lblFormColor.Size = new System.Drawing.Size(784, 5);
            this.lblFormColor.TabIndex = 2;
            // 
            // frmOrder
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 620);
            this.Controls.Add(this.mainPageView);
            this.Controls.Add(this.btnHelp1);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.lblFormColor);
            this.KeyPreview = true;
            this.Name = "frmOrder";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فرم سفارش فروش";
            this.ThemeName = "Windows8";
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keywordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesClassBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet2)).EndInit();
            this.cmsOrderItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_Order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendCompanyToExhibition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevPhaseRelatedOrderServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhaseInOverallService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh_Order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPageView)).EndInit();
            this.mainPageView.ResumeLayout(false);
            this.pageOrderDetails.ResumeLayout(false);
            this.pageOrderDetails.PerformLayout();
            this.gpxReqDetails.ResumeLayout(false);
            this.gpxReqDetails.PerformLayout();
            this.myTableLayoutPanel4.ResumeLayout(false);
            this.myTableLayoutPanel4.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbIsFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbIsPishFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactorID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxAcceptType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyFromTxtOrderItemCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKeyWord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAcceptTypes)).EndInit();
            this.pageItems.ResumeLayout(false);
            this.pageItems.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar1)).EndInit();
            this.pageOrderServices.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.pageConfirm.ResumeLayout(false);
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.myTableLayoutPanel3.ResumeLayout(false);
            this.myTableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxTransfeeItSelf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDeliveryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowDeliveryTypes)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.myTableLayoutPanel2.ResumeLayout(false);
            this.myTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxConsiderTaxAsHazine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintGardeshKar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit_main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRoundUntil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
