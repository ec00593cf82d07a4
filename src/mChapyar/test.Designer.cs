namespace mChapyar
{
    partial class test
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarfaslCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pishvandDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fixedTelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.websiteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.postalCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entryDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditKindDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manualCreditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceGroupIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roundToOneMeterDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.companyDutyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifyDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sendSmsJustToMainDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sendWorkCompleteSMSDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sendTransactionSMSDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sendEmailJustToMainDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sendWorkCompleteEmailDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sendTransactionEmailDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isSellerDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isPartnerDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isDeleteDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyTelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIsDeleteDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.personTypeSTRDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personCreditKindSTRDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceGroupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceGroupDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personMobilesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personEmailsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchColumnDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameCompanyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subscriptionIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personAccountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tashkhisDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eghtesadiCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personGroupsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new evroRo.orderDataSet();
            this.personTableAdapter = new evroRo.orderDataSetTableAdapters.personTableAdapter();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.sarfaslCodeDataGridViewTextBoxColumn,
            this.pishvandDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.fixedTelDataGridViewTextBoxColumn,
            this.faxDataGridViewTextBoxColumn,
            this.websiteDataGridViewTextBoxColumn,
            this.postalCodeDataGridViewTextBoxColumn,
            this.entryDateDataGridViewTextBoxColumn,
            this.companyIDDataGridViewTextBoxColumn,
            this.creditKindDataGridViewTextBoxColumn,
            this.manualCreditDataGridViewTextBoxColumn,
            this.priceGroupIDDataGridViewTextBoxColumn,
            this.addressDataGridViewTextBoxColumn,
            this.roundToOneMeterDataGridViewCheckBoxColumn,
            this.companyDutyDataGridViewTextBoxColumn,
            this.personTypeDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.modifyDateDataGridViewTextBoxColumn,
            this.sendSmsJustToMainDataGridViewCheckBoxColumn,
            this.sendWorkCompleteSMSDataGridViewCheckBoxColumn,
            this.sendTransactionSMSDataGridViewCheckBoxColumn,
            this.sendEmailJustToMainDataGridViewCheckBoxColumn,
            this.sendWorkCompleteEmailDataGridViewCheckBoxColumn,
            this.sendTransactionEmailDataGridViewCheckBoxColumn,
            this.isSellerDataGridViewCheckBoxColumn,
            this.isPartnerDataGridViewCheckBoxColumn,
            this.isDeleteDataGridViewCheckBoxColumn,
            this.companyNameDataGridViewTextBoxColumn,
            this.companyTelDataGridViewTextBoxColumn,
            this.companyDescriptionDataGridViewTextBoxColumn,
            this.companyIsDeleteDataGridViewCheckBoxColumn,
            this.personTypeSTRDataGridViewTextBoxColumn,
            this.personCreditKindSTRDataGridViewTextBoxColumn,
            this.priceGroupNameDataGridViewTextBoxColumn,
            this.priceGroupDescriptionDataGridViewTextBoxColumn,
            this.personMobilesDataGridViewTextBoxColumn,
            this.personEmailsDataGridViewTextBoxColumn,
            this.searchColumnDataGridViewTextBoxColumn,
            this.nameCompanyDataGridViewTextBoxColumn,
            this.subscriptionIDDataGridViewTextBoxColumn,
            this.personAccountDataGridViewTextBoxColumn,
            this.tashkhisDataGridViewTextBoxColumn,
            this.eghtesadiCodeDataGridViewTextBoxColumn,
            this.personGroupsDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.personBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(240, 150);
            this.dataGridView1.TabIndex = 0;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sarfaslCodeDataGridViewTextBoxColumn
            // 
            this.sarfaslCodeDataGridViewTextBoxColumn.DataPropertyName = "sarfaslCode";
            this.sarfaslCodeDataGridViewTextBoxColumn.HeaderText = "sarfaslCode";
            this.sarfaslCodeDataGridViewTextBoxColumn.Name = "sarfaslCodeDataGridViewTextBoxColumn";
            // 
            // pishvandDataGridViewTextBoxColumn
            // 
            this.pishvandDataGridViewTextBoxColumn.DataPropertyName = "pishvand";
            this.pishvandDataGridViewTextBoxColumn.HeaderText = "pishvand";
            this.pishvandDataGridViewTextBoxColumn.Name = "pishvandDataGridViewTextBoxColumn";
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // fixedTelDataGridViewTextBoxColumn
            // 
            this.fixedTelDataGridViewTextBoxColumn.DataPropertyName = "fixedTel";
            this.fixedTelDataGridViewTextBoxColumn.HeaderText = "fixedTel";
            this.fixedTelDataGridViewTextBoxColumn.Name = "fixedTelDataGridViewTextBoxColumn";
            // 
            // faxDataGridViewTextBoxColumn
            // 
            this.faxDataGridViewTextBoxColumn.DataPropertyName = "fax";
            this.faxDataGridViewTextBoxColumn.HeaderText = "fax";
            this.faxDataGridViewTextBoxColumn.Name = "faxDataGridViewTextBoxColumn";
            // 
            // websiteDataGridViewTextBoxColumn
            // 
            this.websiteDataGridViewTextBoxColumn.DataPropertyName = "website";
            this.websiteDataGridViewTextBoxColumn.HeaderText = "website";
            this.websiteDataGridViewTextBoxColumn.Name = "websiteDataGridViewTextBoxColumn";
            // 
            // postalCodeDataGridViewTextBoxColumn
            // 
            this.postalCodeDataGridViewTextBoxColumn.DataPropertyName = "postalCode";
            this.postalCodeDataGridViewTextBoxColumn.HeaderText = "postalCode";
            this.postalCodeDataGridViewTextBoxColumn.Name = "postalCodeDataGridViewTextBoxColumn";
            // 
            // entryDateDataGridViewTextBoxColumn
            // 
            this.entryDateDataGridViewTextBoxColumn.DataPropertyName = "entryDate";
            this.entryDateDataGridViewTextBoxColumn.HeaderText = "entryDate";
            this.entryDateDataGridViewTextBoxColumn.Name = "entryDateDataGridViewTextBoxColumn";
            // 
            // companyIDDataGridViewTextBoxColumn
            // 
            this.companyIDDataGridViewTextBoxColumn.DataPropertyName = "companyID";
            this.companyIDDataGridViewTextBoxColumn.HeaderText = "companyID";
            this.companyIDDataGridViewTextBoxColumn.Name = "companyIDDataGridViewTextBoxColumn";
            // 
            // creditKindDataGridViewTextBoxColumn
            // 
            this.creditKindDataGridViewTextBoxColumn.DataPropertyName = "creditKind";
            this.creditKindDataGridViewTextBoxColumn.HeaderText = "creditKind";
            this.creditKindDataGridViewTextBoxColumn.Name = "creditKindDataGridViewTextBoxColumn";
            // 
            // manualCreditDataGridViewTextBoxColumn
            // 
            this.manualCreditDataGridViewTextBoxColumn.DataPropertyName = "manualCredit";
            this.manualCreditDataGridViewTextBoxColumn.HeaderText = "manualCredit";
            this.manualCreditDataGridViewTextBoxColumn.Name = "manualCreditDataGridViewTextBoxColumn";
            // 
            // priceGroupIDDataGridViewTextBoxColumn
            // 
            this.priceGroupIDDataGridViewTextBoxColumn.DataPropertyName = "priceGroupID";
            this.priceGroupIDDataGridViewTextBoxColumn.HeaderText = "priceGroupID";
            this.priceGroupIDDataGridViewTextBoxColumn.Name = "priceGroupIDDataGridViewTextBoxColumn";
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "address";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            // 
            // roundToOneMeterDataGridViewCheckBoxColumn
            // 
            this.roundToOneMeterDataGridViewCheckBoxColumn.DataPropertyName = "roundToOneMeter";
            this.roundToOneMeterDataGridViewCheckBoxColumn.HeaderText = "roundToOneMeter";
            this.roundToOneMeterDataGridViewCheckBoxColumn.Name = "roundToOneMeterDataGridViewCheckBoxColumn";
            // 
            // companyDutyDataGridViewTextBoxColumn
            // 
            this.companyDutyDataGridViewTextBoxColumn.DataPropertyName = "companyDuty";
            this.companyDutyDataGridViewTextBoxColumn.HeaderText = "companyDuty";
            this.companyDutyDataGridViewTextBoxColumn.Name = "companyDutyDataGridViewTextBoxColumn";
            // 
            // personTypeDataGridViewTextBoxColumn
            // 
            this.personTypeDataGridViewTextBoxColumn.DataPropertyName = "personType";
            this.personTypeDataGridViewTextBoxColumn.HeaderText = "personType";
            this.personTypeDataGridViewTextBoxColumn.Name = "personTypeDataGridViewTextBoxColumn";
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            // 
            // modifyDateDataGridViewTextBoxColumn
            // 
            this.modifyDateDataGridViewTextBoxColumn.DataPropertyName = "modifyDate";
            this.modifyDateDataGridViewTextBoxColumn.HeaderText = "modifyDate";
            this.modifyDateDataGridViewTextBoxColumn.Name = "modifyDateDataGridViewTextBoxColumn";
            // 
            // sendSmsJustToMainDataGridViewCheckBoxColumn
            // 
            this.sendSmsJustToMainDataGridViewCheckBoxColumn.DataPropertyName = "sendSmsJustToMain";
            this.sendSmsJustToMainDataGridViewCheckBoxColumn.HeaderText = "sendSmsJustToMain";
            this.sendSmsJustToMainDataGridViewCheckBoxColumn.Name = "sendSmsJustToMainDataGridViewCheckBoxColumn";
            // 
            // sendWorkCompleteSMSDataGridViewCheckBoxColumn
            // 
            this.sendWorkCompleteSMSDataGridViewCheckBoxColumn.DataPropertyName = "sendWorkCompleteSMS";
            this.sendWorkCompleteSMSDataGridViewCheckBoxColumn.HeaderText = "sendWorkCompleteSMS";
            this.sendWorkCompleteSMSDataGridViewCheckBoxColumn.Name = "sendWorkCompleteSMSDataGridViewCheckBoxColumn";
            // 
            // sendTransactionSMSDataGridViewCheckBoxColumn
            // 
            this.sendTransactionSMSDataGridViewCheckBoxColumn.DataPropertyName = "sendTransactionSMS";
            this.sendTransactionSMSDataGridViewCheckBoxColumn.HeaderText = "sendTransactionSMS";
            this.sendTransactionSMSDataGridViewCheckBoxColumn.Name = "sendTransactionSMSDataGridViewCheckBoxColumn";
            // 
            // sendEmailJustToMainDataGridViewCheckBoxColumn
            // 
            this.sendEmailJustToMainDataGridViewCheckBoxColumn.DataPropertyName = "sendEmailJustToMain";
            this.sendEmailJustToMainDataGridViewCheckBoxColumn.HeaderText = "sendEmailJustToMain";
            this.sendEmailJustToMainDataGridViewCheckBoxColumn.Name = "sendEmailJustToMainDataGridViewCheckBoxColumn";
            // 
            // sendWorkCompleteEmailDataGridViewCheckBoxColumn
            // 
            this.sendWorkCompleteEmailDataGridViewCheckBoxColumn.DataPropertyName = "sendWorkCompleteEmail";
            this.sendWorkCompleteEmailDataGridViewCheckBoxColumn.HeaderText = "sendWorkCompleteEmail";
            this.sendWorkCompleteEmailDataGridViewCheckBoxColumn.Name = "sendWorkCompleteEmailDataGridViewCheckBoxColumn";
            // 
            // sendTransactionEmailDataGridViewCheckBoxColumn
            // 
            this.sendTransactionEmailDataGridViewCheckBoxColumn.DataPropertyName = "sendTransactionEmail";
            this.sendTransactionEmailDataGridViewCheckBoxColumn.HeaderText = "sendTransactionEmail";
            this.sendTransactionEmailDataGridViewCheckBoxColumn.Name = "sendTransactionEmailDataGridViewCheckBoxColumn";
            // 
            // isSellerDataGridViewCheckBoxColumn
            // 
            this.isSellerDataGridViewCheckBoxColumn.DataPropertyName = "isSeller";
            this.isSellerDataGridViewCheckBoxColumn.HeaderText = "isSeller";
            this.isSellerDataGridViewCheckBoxColumn.Name = "isSellerDataGridViewCheckBoxColumn";
            // 
            // isPartnerDataGridViewCheckBoxColumn
            // 
            this.isPartnerDataGridViewCheckBoxColumn.DataPropertyName = "isPartner";
            this.isPartnerDataGridViewCheckBoxColumn.HeaderText = "isPartner";
            this.isPartnerDataGridViewCheckBoxColumn.Name = "isPartnerDataGridViewCheckBoxColumn";
            // 
            // isDeleteDataGridViewCheckBoxColumn
            // 
            this.isDeleteDataGridViewCheckBoxColumn.DataPropertyName = "isDelete";
            this.isDeleteDataGridViewCheckBoxColumn.HeaderText = "isDelete";
            this.isDeleteDataGridViewCheckBoxColumn.Name = "isDeleteDataGridViewCheckBoxColumn";
            // 
            // companyNameDataGridViewTextBoxColumn
            // 
            this.companyNameDataGridViewTextBoxColumn.DataPropertyName = "companyName";
            this.companyNameDataGridViewTextBoxColumn.HeaderText = "companyName";
            this.companyNameDataGridViewTextBoxColumn.Name = "companyNameDataGridViewTextBoxColumn";
            // 
            // companyTelDataGridViewTextBoxColumn
            // 
            this.companyTelDataGridViewTextBoxColumn.DataPropertyName = "companyTel";
            this.companyTelDataGridViewTextBoxColumn.HeaderText = "companyTel";
            this.companyTelDataGridViewTextBoxColumn.Name = "companyTelDataGridViewTextBoxColumn";
            // 
            // companyDescriptionDataGridViewTextBoxColumn
            // 
            this.companyDescriptionDataGridViewTextBoxColumn.DataPropertyName = "companyDescription";
            this.companyDescriptionDataGridViewTextBoxColumn.HeaderText = "companyDescription";
            this.companyDescriptionDataGridViewTextBoxColumn.Name = "companyDescriptionDataGridViewTextBoxColumn";
            // 
            // companyIsDeleteDataGridViewCheckBoxColumn
            // 
            this.companyIsDeleteDataGridViewCheckBoxColumn.DataPropertyName = "companyIsDelete";
            this.companyIsDeleteDataGridViewCheckBoxColumn.HeaderText = "companyIsDelete";
            this.companyIsDeleteDataGridViewCheckBoxColumn.Name = "companyIsDeleteDataGridViewCheckBoxColumn";
            // 
            // personTypeSTRDataGridViewTextBoxColumn
            // 
            this.personTypeSTRDataGridViewTextBoxColumn.DataPropertyName = "personTypeSTR";
            this.personTypeSTRDataGridViewTextBoxColumn.HeaderText = "personTypeSTR";
            this.personTypeSTRDataGridViewTextBoxColumn.Name = "personTypeSTRDataGridViewTextBoxColumn";
            this.personTypeSTRDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // personCreditKindSTRDataGridViewTextBoxColumn
            // 
            this.personCreditKindSTRDataGridViewTextBoxColumn.DataPropertyName = "personCreditKindSTR";
            this.personCreditKindSTRDataGridViewTextBoxColumn.HeaderText = "personCreditKindSTR";
            this.personCreditKindSTRDataGridViewTextBoxColumn.Name = "personCreditKindSTRDataGridViewTextBoxColumn";
            this.personCreditKindSTRDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // priceGroupNameDataGridViewTextBoxColumn
            // 
            this.priceGroupNameDataGridViewTextBoxColumn.DataPropertyName = "priceGroupName";
            this.priceGroupNameDataGridViewTextBoxColumn.HeaderText = "priceGroupName";
            this.priceGroupNameDataGridViewTextBoxColumn.Name = "priceGroupNameDataGridViewTextBoxColumn";
            // 
            // priceGroupDescriptionDataGridViewTextBoxColumn
            // 
            this.priceGroupDescriptionDataGridViewTextBoxColumn.DataPropertyName = "priceGroupDescription";
            this.priceGroupDescriptionDataGridViewTextBoxColumn.HeaderText = "priceGroupDescription";
            this.priceGroupDescriptionDataGridViewTextBoxColumn.Name = "priceGroupDescriptionDataGridViewTextBoxColumn";
            // 
            // personMobilesDataGridViewTextBoxColumn
            // 
            this.personMobilesDataGridViewTextBoxColumn.DataPropertyName = "personMobiles";
            this.personMobilesDataGridViewTextBoxColumn.HeaderText = "personMobiles";
            this.personMobilesDataGridViewTextBoxColumn.Name = "personMobilesDataGridViewTextBoxColumn";
            this.personMobilesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // personEmailsDataGridViewTextBoxColumn
            // 
            this.personEmailsDataGridViewTextBoxColumn.DataPropertyName = "personEmails";
            this.personEmailsDataGridViewTextBoxColumn.HeaderText = "personEmails";
            this.personEmailsDataGridViewTextBoxColumn.Name = "personEmailsDataGridViewTextBoxColumn";
            this.personEmailsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // searchColumnDataGridViewTextBoxColumn
            // 
            this.searchColumnDataGridViewTextBoxColumn.DataPropertyName = "searchColumn";
            this.searchColumnDataGridViewTextBoxColumn.HeaderText = "searchColumn";
            this.searchColumnDataGridViewTextBoxColumn.Name = "searchColumnDataGridViewTextBoxColumn";
            this.searchColumnDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameCompanyDataGridViewTextBoxColumn
            // 
            this.nameCompanyDataGridViewTextBoxColumn.DataPropertyName = "nameCompany";
            this.nameCompanyDataGridViewTextBoxColumn.HeaderText = "nameCompany";
            this.nameCompanyDataGridViewTextBoxColumn.Name = "nameCompanyDataGridViewTextBoxColumn";
            this.nameCompanyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // subscriptionIDDataGridViewTextBoxColumn
            // 
            this.subscriptionIDDataGridViewTextBoxColumn.DataPropertyName = "subscriptionID";
            this.subscriptionIDDataGridViewTextBoxColumn.HeaderText = "subscriptionID";
            this.subscriptionIDDataGridViewTextBoxColumn.Name = "subscriptionIDDataGridViewTextBoxColumn";
            // 
            // personAccountDataGridViewTextBoxColumn
            // 
            this.personAccountDataGridViewTextBoxColumn.DataPropertyName = "personAccount";
            this.personAccountDataGridViewTextBoxColumn.HeaderText = "personAccount";
            this.personAccountDataGridViewTextBoxColumn.Name = "personAccountDataGridViewTextBoxColumn";
            // 
            // tashkhisDataGridViewTextBoxColumn
            // 
            this.tashkhisDataGridViewTextBoxColumn.DataPropertyName = "tashkhis";
            this.tashkhisDataGridViewTextBoxColumn.HeaderText = "tashkhis";
            this.tashkhisDataGridViewTextBoxColumn.Name = "tashkhisDataGridViewTextBoxColumn";
            // 
            // eghtesadiCodeDataGridViewTextBoxColumn
            // 
            this.eghtesadiCodeDataGridViewTextBoxColumn.DataPropertyName = "eghtesadiCode";
            this.eghtesadiCodeDataGridViewTextBoxColumn.HeaderText = "eghtesadiCode";
            this.eghtesadiCodeDataGridViewTextBoxColumn.Name = "eghtesadiCodeDataGridViewTextBoxColumn";
            // 
            // personGroupsDataGridViewTextBoxColumn
            // 
            this.personGroupsDataGridViewTextBoxColumn.DataPropertyName = "personGroups";
            this.personGroupsDataGridViewTextBoxColumn.HeaderText = "personGroups";
            this.personGroupsDataGridViewTextBoxColumn.Name = "personGroupsDataGridViewTextBoxColumn";
            this.personGroupsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // personBindingSource
            // 
            this.personBindingSource.DataMember = "person";
            this.personBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.dataGridView1);
            this.Name = "test";
            this.Text = "test";
            this.Load += new System.EventHandler(this.test_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sarfaslCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pishvandDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fixedTelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn faxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn websiteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn postalCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entryDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditKindDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn manualCreditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceGroupIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn roundToOneMeterDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyDutyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifyDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sendSmsJustToMainDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sendWorkCompleteSMSDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sendTransactionSMSDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sendEmailJustToMainDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sendWorkCompleteEmailDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sendTransactionEmailDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSellerDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPartnerDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isDeleteDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyTelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyDescriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn companyIsDeleteDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personTypeSTRDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personCreditKindSTRDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceGroupNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceGroupDescriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personMobilesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personEmailsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn searchColumnDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameCompanyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subscriptionIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personAccountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tashkhisDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eghtesadiCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personGroupsDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource personBindingSource;
        private orderDataSet orderDataSet;
        private evroRo.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        private System.Windows.Forms.Timer timer1;
    }
}
