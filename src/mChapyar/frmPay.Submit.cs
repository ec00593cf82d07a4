/*
 * Records a finance entry from the payment form. The submit handler checks the fields of the
 * current finance page and passes the amount, party, date and description to a frmPayType dialog.
 * If the dialog reports submission, it writes a transaction header, its rows and any cheques with
 * their logs inside one TransactionScope. The form fields refID, refType, tID and submitted are
 * shared across these steps, and refID/refType are restored when the dialog is cancelled. After
 * success it may open attachments, close or clear the form, send SMS and print a receipt. The
 * other handlers wire keyboard shortcuts, refresh remaining balances when a person changes, and
 * copy balances into amount boxes.
 */
using chequeLogsClass = BELNOREL.ChapyarBT.BUS.chequeLogsClass;
using chequeSetClass = BELNOREL.ChapyarBT.BUS.chequeSetClass;
using transactionSanad_listClass = BELNOREL.ChapyarBT.BUS.transactionSanad_listClass;
using System;
using mChapyar.database_classes;
using toolsSpace;
using mChapyar.utils_class;
using BELNOREL.UserControls.InheritedControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using mChapyar.user_control;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarForms;
using System.ComponentModel;
using ChequeStatus = BELNOREL.ChapyarBT.BUS.ChequeStatus;
using bankSandoogh = BELNOREL.ChapyarBT.BUS.bankSandoogh;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using transactionSanadEnum = BELNOREL.ChapyarBT.BUS.transactionSanadEnum;

namespace mChapyar
{
    public partial class frmPay : Telerik.WinControls.UI.RadForm
    {
        #region events

        /// <summary>
        /// Also called from frmPay_KeyDown on F2 with null arguments, so it must not read sender or
        /// e.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            int personID;
            // The limit is checked before the dialog opens. For example, a 1001-character
            // description is rejected with its length in the message, and 1000 is accepted.
            if (GetDescription(pageFinance).Length > 1000)
            {
                tools.showMessageBox("خطا", "متن توضیح حداکثر ۱۰۰۰ کاراکتر می‌تواند باشد" + "\r\n" + "تعداد کاراکتر متن توضیح شما: " + GetDescription(pageFinance).Length);
                return;
            }

            // The dialog is disposed when the using block ends. Its results (desc, entryDate,
            // transactionList, personID, overallAmount) are read inside the block, including by
            // the SMS step at the end.
            using (frmPayType frmPayType = new frmPayType())
            {
                string desc = "";
                try
                {
                    frmPayType.finance = pageFinance;
                    // Stays -1 on the sarfasl and bank/cash pages. The same value goes to the
                    // transaction header and to the spent-cheque log, so those records carry no
                    // person on those pages.
                    int personIDForChequeReport = -1;
                    // A snapshot taken because the switch below may overwrite refID/refType. The
                    // snapshot is written back if the dialog is not submitted.
                    int prevRefID = refID;
                    var prevRefType = refType;

                    // Each case checks its own controls and returns early with a message. The
                    // early return still disposes the dialog. refID is replaced only when it is
                    // -1, so a reference set earlier (for example an order) takes precedence over
                    // the page selection.
                    switch (pageFinance)
                    {
                        case financeType.hazine:
                            {
                                // SelectedIndex -1 means nothing is chosen. Without this check,
                                // the (int) cast of SelectedValue below could fail.
                                if (cmxSarfaslInHazineDaramad.SelectedIndex == -1)
                                {
                                    tools.showMessageBox("خطا", "مشخص کردن سرفصل هزینه یا درآمد اجباری است");
                                    return;
                                }
                                frmPayType.overallAmount = txtAmountInHazineDaramad.decimal_number;
                                frmPayType.refName = "هزینه";
                                frmPayType.HazineOrDaramadSarFaslCode = (int)cmxSarfaslInHazineDaramad.SelectedValue;
                                frmPayType.isDaryafti = false;
                                desc = txtDescInHazineDaramad.Text;

                                // For example, with refID -1 and a selected sarfasl value of 17,
                                // the header is tied to 17 with refType sarfasl.
                                if (refID == -1)
                                {
                                    refID = (int)cmxSarfaslInHazineDaramad.SelectedValue;
                                    refType = utils_class.refTypeEnum.sarfasl;
                                }
                            }
                            break;
                        // Same handling as hazine, except isDaryafti is not assigned here and
                        // keeps whatever value the dialog holds.
                        case financeType.daramad:
                            {
                                if (cmxSarfaslInHazineDaramad.SelectedIndex == -1)
                                {
                                    tools.showMessageBox("خطا", "مشخص کردن سرفصل هزینه یا درآمد اجباری است");
                                    return;
                                }
                                frmPayType.overallAmount = txtAmountInHazineDaramad.decimal_number;
                                frmPayType.refName = "درآمد";
                                frmPayType.HazineOrDaramadSarFaslCode = (int)cmxSarfaslInHazineDaramad.SelectedValue;
                                desc = txtDescInHazineDaramad.Text;

                                if (refID == -1)
                                {
                                    refID = (int)cmxSarfaslInHazineDaramad.SelectedValue;
                                    refType = utils_class.refTypeEnum.sarfasl;
                                }
                            }
                            break;
                        case financeType.daryaft:
                            {
                                // The null test comes first because unboxing a null SelectedValue
                                // to int would throw. The value -1 is also treated as "no person".
                                if (cmxPersonInDaryaftPardakht.SelectedValue == null || (int)cmxPersonInDaryaftPardakht.SelectedValue == -1)
                                {
                                    tools.showMessageBox("خطا", "مشخص کردن فرد مورد نظر اجباری است");
                                    return;
                                }
                                frmPayType.overallAmount = txtAmountInDaryaftPardakht.decimal_number;
                                frmPayType.refName = "دریافت از";
                                // A chained assignment: one person id goes to the dialog, the
                                // local variable and personIDForChequeReport.
                                personIDForChequeReport = frmPayType.personID = personID = (int)cmxPersonInDaryaftPardakht.SelectedValue;
                                frmPayType.isDaryafti = true;
                                // The prefixed text is built only when the field has content, so
                                // an empty field gives an empty description.
                                desc = txtBabateInDaryaftPardakht.Text != "" ? "دریافت بابت: " + txtBabateInDaryaftPardakht.Text : "";

                                if (refID == -1)
                                {
                                    refID = (int)cmxPersonInDaryaftPardakht.SelectedValue;
                                    refType = utils_class.refTypeEnum.person;
                                }
                            }
                            break;
                        case financeType.pardakht:
                            {
                                if (cmxPersonInDaryaftPardakht.SelectedValue == null || (int)cmxPersonInDaryaftPardakht.SelectedValue == -1)
                                {
                                    tools.showMessageBox("خطا", "مشخص کردن فرد مورد نظر اجباری است");
                                    return;
                                }
                                frmPayType.overallAmount = txtAmountInDaryaftPardakht.decimal_number;
                                frmPayType.refName = "پرداخت به";
                                personIDForChequeReport = frmPayType.personID = personID = (int)cmxPersonInDaryaftPardakht.SelectedValue;
                                frmPayType.isDaryafti = false;
                                desc = txtBabateInDaryaftPardakht.Text != "" ? "پرداخت بابت: " + txtBabateInDaryaftPardakht.Text : "";

                                if (refID == -1)
                                {
                                    refID = (int)cmxPersonInDaryaftPardakht.SelectedValue;
                                    refType = utils_class.refTypeEnum.person;
                                }
                            }
                            break;
                        // Both the left and right bank/cash combos must be chosen. The right-hand
                        // entry becomes the reference, with refType bankAccount.
                        case financeType.banktoBank:
                            {
                                if (cmxbankSandoghLeft.SelectedIndex == -1 || cmxBankSandooghRight.SelectedIndex == -1)
                                {
                                    tools.showMessageBox("خطا", "مشخص کردن بانک و صندوق مورد نظر اجباری است");
                                    return;
                                }
                                frmPayType.overallAmount = txtAmountInBankSandoogh.decimal_number;
                                frmPayType.refName = "بانک به بانک/صندوق";
                                // SelectedObject is cast to bankSandoogh. The left side also
                                // passes IS_BANK so the dialog knows whether it is a bank or a
                                // cash box.
                                frmPayType.IDRight = ((bankSandoogh)cmxBankSandooghRight.SelectedObject).bankOrSandooghID;
                                frmPayType.isBankLeft = ((bankSandoogh)cmxbankSandoghLeft.SelectedObject).IS_BANK;
                                frmPayType.IDLeft = ((bankSandoogh)cmxbankSandoghLeft.SelectedObject).bankOrSandooghID;
                                frmPayType.isDaryafti = false;
                                desc = txtDescInBankSandoogh.Text;

                                if (refID == -1)
                                {
                                    refID = ((bankSandoogh)cmxBankSandooghRight.SelectedObject).bankOrSandooghID;
                                    refType = utils_class.refTypeEnum.bankAccount;
                                }
                            }
                            break;
                        // Same as banktoBank, but a defaulted reference gets refType cash, and
                        // isDaryafti is not assigned.
                        case financeType.sandooghtoBank:
                            {
                                if (cmxbankSandoghLeft.SelectedIndex == -1 || cmxBankSandooghRight.SelectedIndex == -1)
                                {
                                    tools.showMessageBox("خطا", "مشخص کردن بانک و صندوق مورد نظر اجباری است");
                                    return;
                                }
                                frmPayType.overallAmount = txtAmountInBankSandoogh.decimal_number;
                                frmPayType.refName = "صندوق به بانک/صندوق";
                                frmPayType.IDRight = ((bankSandoogh)cmxBankSandooghRight.SelectedObject).bankOrSandooghID;
                                frmPayType.isBankLeft = ((bankSandoogh)cmxbankSandoghLeft.SelectedObject).IS_BANK;
                                frmPayType.IDLeft = ((bankSandoogh)cmxbankSandoghLeft.SelectedObject).bankOrSandooghID;

                                desc = txtDescInBankSandoogh.Text;

                                if (refID == -1)
                                {
                                    refID = ((bankSandoogh)cmxBankSandooghRight.SelectedObject).bankOrSandooghID;
                                    refType = utils_class.refTypeEnum.cash;
                                }
                            }
                            break;
                        case financeType.havale:
                            {
                                // A transfer needs both a person (not null and not -1) and a bank
                                // account.
                                if (cmxPersonsInHavale.SelectedValue == null || (int)cmxPersonsInHavale.SelectedValue == -1 || cmxBankAccountInHavale.SelectedIndex == -1)
                                {
                                    tools.showMessageBox("خطا", "مشخص کردن فرد و بانک مورد نظر اجباری است");
                                    return;
                                }
                                frmPayType.overallAmount = txtAmountInHavaleh.decimal_number;
                                frmPayType.refName = "حواله";
                                personIDForChequeReport = frmPayType.personID = personID = (int)cmxPersonsInHavale.SelectedValue;
                                frmPayType.accountID = (int)cmxBankAccountInHavale.SelectedValue;

                                desc = txtDescInHavale.Text;

                                if (refID == -1)
                                {
                                    // For havale the defaulted reference is the bank account, not
                                    // the person.
                                    refID = (int)cmxBankAccountInHavale.SelectedValue;
                                    refType = utils_class.refTypeEnum.bankAccount;
                                }
                            }
                            break;
                        // Any other page passes no amount or party, and desc stays empty.
                        default:
                            break;
                    }
                    frmPayType.memoFromPrevPage = desc;
                    // SelectedDate.Value throws if no date is set. That exception lands in the
                    // outer catch, which closes the form.
                    frmPayType.dateFromPrevPage = ucDatePicker1.SelectedDate.Value;
                    frmPayType.ShowDialog();
                    // The restore runs before the hasError check. A cancelled or failed dialog
                    // therefore never leaves a page-derived refID behind.
                    if (!frmPayType.submitted)
                    {
                        refID = prevRefID;
                        refType = prevRefType;
                    }
                    // This throw is handled by the outer catch: tID becomes -2, an error is shown
                    // and logged, and the form closes.
                    if (frmPayType.hasError)
                        throw new Exception("خطا در تراکنش، دوباره امتحان کنید");
                    if (frmPayType.submitted)
                    {
                        bool transactionResult = false;

                        #region تراکنش کلی

                        // The inner try logs database failures under its own sub-error code and
                        // returns without closing the form.
                        try
                        {
                            // Writes made before Complete at the end are rolled back if an
                            // exception leaves this block.
                            using (System.Transactions.TransactionScope insertTransaction = dataBaseUtils.getTransaction())
                            {
                                // The dialog's final description and date replace the values
                                // passed in. desc is reused later for the payment SMS.
                                desc = frmPayType.desc;
                                DateTime entryDate = frmPayType.entryDate;
                                transactionSanadClass tsc = new transactionSanadClass();

                                // A new header is inserted when none exists yet (tID -1) or the
                                // entry date differs from transactionDate. Otherwise only the
                                // description of header tID is updated. For example, tID 55 with
                                // the same date keeps header 55.
                                if (tID == -1 || this.transactionDate != entryDate)
                                {
                                    tID = tsc.insert(personIDForChequeReport, refID, refType, desc, entryDate, 0, false, -1);
                                }
                                else
                                {
                                    tsc.updateColumnRelateToColumn(transactionSanadEnum.description.ToString(), transactionSanadEnum.id.ToString(), desc, this.tID);
                                }

                                // The dialog supplies the finished rows. Each row may carry a
                                // CHEQUE object that needs its own records before the row is
                                // inserted.
                                List<transactionSanad_listClass> _updateTransaction = frmPayType.transactionList;

                                foreach (transactionSanad_listClass tsl in _updateTransaction)
                                {
                                    if (tsl.CHEQUE != null)
                                    {
                                        // A positive ID means the cheque already exists. Otherwise
                                        // it is a new cheque and is inserted first.
                                        if (tsl.CHEQUE.ID > 0)
                                        {
                                            chequeLogsClass chequeLog = new chequeLogsClass();
                                            // Only existing cheques whose row description contains
                                            // this marker text are marked as spent. Other existing
                                            // cheques are written only as rows.
                                            if (tsl.DESCRIPTION.Contains("چک خرج"))
                                            {

                                                // Logs the spent status, linked to the cheque's
                                                // LAST_LOG_ID. The returned id becomes the new last
                                                // log id at 244, extending the cheque's log chain.
                                                int newLog = chequeLog.insert(tsl.CHEQUE.ID, ChequeStatus.kharj_shode, personIDForChequeReport, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.person, "خرج چک", false, tsl.CHEQUE.LAST_LOG_ID);
                                                
                                                // On the pardakht page the spending target is the
                                                // person; on any other page it is the selected
                                                // sarfasl. Convert.ToInt32 turns a null
                                                // SelectedValue into 0.
                                                tsl.CHEQUE.updatekharjID(tsl.CHEQUE.ID, pageFinance == financeType.pardakht ? personIDForChequeReport : Convert.ToInt32(cmxSarfaslInHazineDaramad.SelectedValue));
                                                tsl.CHEQUE.updateLastLogID(tsl.CHEQUE.ID, newLog);
                                                tsl.CHEQUE.updateChequeState(tsl.CHEQUE.ID, ChequeStatus.kharj_shode);
                                                // The kharjRef column is written as 2 on the
                                                // pardakht page and 4 on any other page.
                                                tsl.CHEQUE.updateColumn(tsl.CHEQUE.ID, ChequeEnum.kharjRef.ToString(), pageFinance == financeType.pardakht ? 2 : 4);
                                            }
                                        }
                                        else
                                        {
                                            // The id returned by insert is written back to
                                            // CHEQUE.ID, so the REF_ID, log, cheque-set and SMS
                                            // steps below use the stored id.
                                            tsl.CHEQUE.ID = tsl.CHEQUE.insert(tsl.CHEQUE.SERIAL, tsl.CHEQUE.ENTRY_DATE, tsl.CHEQUE.CHEQUE_DATE, tsl.CHEQUE.PERSON_ID, tsl.CHEQUE.IS_DARYAFTI,
                                                                              tsl.CHEQUE.PRICE, tsl.CHEQUE.ACCOUNT_ID, tsl.CHEQUE.BANK_ID,
                                                                              tsl.CHEQUE.BANK_ACCOUNT_NO, tsl.CHEQUE.BANK_BRANCH, tsl.CHEQUE.IS_DELETE, tsl.CHEQUE.STATUS, tsl.CHEQUE.DESCRIPTION, tsl.CHEQUE.CASH_ID, tsl.CHEQUE.POSHT_NOMRE,
                                                                              tsl.CHEQUE.KHARJ_REF, tsl.CHEQUE.ENTRY_SARFASL_CODE, tsl.FINANCE_TYPE, tsl.CHEQUE.CHEQUE_BAND_ID, tsl.CHEQUE.CHEQUE_SET_ID, -1);
                                            // Rows that reference a cheque get the new cheque id
                                            // as REF_ID before the row itself is inserted.
                                            if (tsl.REF_TYPE == ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.cheque)
                                                tsl.REF_ID = tsl.CHEQUE.ID;

                                            #region ثبت لاگ ثبت چک

                                            chequeLogsClass newChequeLog = new chequeLogsClass();
                                            // The first log of a new cheque has status sabt_shode,
                                            // points at the cheque itself and has no previous log
                                            // (-1).
                                            int chequeLogID = newChequeLog.insert(tsl.CHEQUE.ID, ChequeStatus.sabt_shode, tsl.CHEQUE.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.cheque, "ثبت چک به شماره " + tsl.CHEQUE.ID.ToString(), false, -1);
                                            tsl.CHEQUE.updateLastLogID(tsl.CHEQUE.ID, chequeLogID);

                                            #endregion

                                            #region افزاشیش شماره چک صادر شده در جدول یکتا

                                            // For an issued (not received) cheque, its cheque-set
                                            // entry is marked used and tied to the new cheque id.
                                            if (!tsl.CHEQUE.IS_DARYAFTI)
                                            {
                                                chequeSetClass cc = new chequeSetClass();
                                                cc.updateColumn(tsl.CHEQUE.CHEQUE_SET_ID, chequeSetEnum.isUsed.ToString(), true);
                                                cc.updateColumn(tsl.CHEQUE.CHEQUE_SET_ID, chequeSetEnum.chequeID.ToString(), tsl.CHEQUE.ID);
                                            }

                                            #endregion

                                            #region در صورتی که چک از بانک به بانک باشد مراحل لازم انجام گردد

                                            // Between banks, the new cheque gets a second log and
                                            // its state becomes vosool_nazd_bank, so it counts as
                                            // collected immediately.
                                            if (pageFinance == financeType.banktoBank)
                                            {
                                                chequeLogID = newChequeLog.insert(tsl.CHEQUE.ID, ChequeStatus.vosool_nazd_bank, tsl.CHEQUE.ACCOUNT_ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.bankAccount, "وصول آنی چک بانک به بانک", false, tsl.CHEQUE.LAST_LOG_ID);
                                                tsl.CHEQUE.updateLastLogID(tsl.CHEQUE.ID, chequeLogID);
                                                tsl.CHEQUE.updateChequeState(tsl.CHEQUE.ID, ChequeStatus.vosool_nazd_bank);
                                            }

                                            #endregion


                                            #region ثبت پیام رسان برای چک ها
                                            // Sends the cheque SMS request, passing SEND_SMS as 1
                                            // or 0.
                                            if (tsl.CHEQUE.ID != -1)
                                            {
                                                smsMessageClass sc = new smsMessageClass();
                                                sc.sendChequeSMS(tsl.CHEQUE.ID, tsl.CHEQUE.SEND_SMS ? 1 : 0);
                                            } 
                                            #endregion
                                        }
                                    }
                                    // Every row, with or without a cheque, is inserted under
                                    // header tID inside the same scope.
                                    int tslID = tsl.insert(tID, tsl.COL_CODE, tsl.MOEIN_CODE, tsl.TAFZILI_CODE,
                                                              tsl.SARFASL_CODE, tsl.BEDEHKAR, tsl.BESTANKAR, tsl.REF_ID, tsl.REF_TYPE, tsl.DESCRIPTION, tsl.FINANCE_TYPE, false, false);
                                }
                                #region سفارش خرید و فروش
                                // When the reference is a factor order, its settlement is updated
                                // with refID inside the same transaction.
                                if (refType == utils_class.refTypeEnum.factorOrder)
                                {
                                    orderClass.NewEmptyClass.UpdateTasvye(refID, -1);
                                } 
                                #endregion
                                // Called only after every write succeeds. The result flag is set
                                // only after Complete returns.
                                insertTransaction.Complete();
                                transactionResult = true;
                            }

                        }
                        catch (Exception ex)
                        {
                            // -2 marks the failed attempt. The return skips the success steps and
                            // the SMS/print block below.
                            tID = -2;
                            tools.showMessageBox("خطا", "خطا در روند ثبت تراکنش " + "\r\n" + " این تراکنش را حذف کنید " + "\r\n" + " لطفا بعد از رفع مشکل دوباره امتحان کنید");
                            errorHandler.writeError(classEnum.frmPay, subErrors.btnSubmit_Click_insert, ex);
                            return;
                        }

                        #endregion
                        if (transactionResult)
                        {
                            // The form-level flag, read together with tID > 0 in the block after
                            // the try.
                            submitted = true;

                            // The message shows the header number and the dialog's payment-type
                            // text.
                            tools.showMessageBox("پیام", "تراکنش مالی به شماره " + tID + " به صورت «" + frmPayType.PayTypeStrs + "» به ثبت رسید");

                            if (frmPayType.Attach)
                            {
                                // The attachments dialog is keyed to the transaction header id
                                // with refType transactionSanad.
                                frmManageAttachments fma = new frmManageAttachments();
                                fma._refID = tID;
                                fma._refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.transactionSanad;
                                fma.ShowDialog();
                            }
                            if (closeAfterSubmit)
                                BeginInvoke(new MethodInvoker(this.Close));
                            // Resetting refID lets the next submit derive the reference from the
                            // page again.
                            refID = -1;
                            clearForm();
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Covers validation casts, dialog failures and the hasError throw. Unlike the
                    // inner catch, it closes the form.
                    tID = -2;
                    tools.showMessageBox("خطا", "خطا در روند ثبت تراکنش " + "\r\n" + " این تراکنش را حذف کنید " + "\r\n" + " لطفا بعد از رفع مشکل دوباره امتحان کنید");
                    errorHandler.writeError(classEnum.frmPay, subErrors.btnSubmit_Click, ex);
                    Close();
                }

                // Runs only when a positive header id exists and the entry was submitted, so both
                // failure paths, which set tID to -2, skip it.
                if (tID > 0 && submitted)
                {
                    smsMessageClass sc = new smsMessageClass();
                    // Uses the dialog's person, overall amount and final description.
                    sc.sendPaySMS(frmPayType.personID, this.pageFinance, frmPayType.overallAmount, desc);

                    if (chxPrintResid.Checked) printResid(tID);
                    if (!closeAfterSubmit)
                    {
                        // When the form stays open, tID is reset so the next submit inserts a new
                        // header instead of updating this one.
                        tID = -1;
                        switch (pageFinance)
                        {
                            case financeType.daryaft:
                            case financeType.pardakht:
                                // Calls the person-change handler directly to refresh the shown
                                // remaining balance after the new entry.
                                cmxPersonInDaryaftPardakht_SelectedIndexChanged(null, null);
                                break;
                            default:
                                break;
                        }

                    }
                }
            }
        }

        private void btnPersonHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // ?? -1 makes an empty selection skip the report instead of failing the unboxing
                // cast.
                if ((int)(cmxPersonInDaryaftPardakht.SelectedValue ?? -1) != -1)
                {
                    // Opens the person account report for the selected person as a modal dialog.
                    using (frmAccountReport frmAccountReport = new frmAccountReport("", false, BELNOREL.Enums.AccountReportPageType.person, (int)cmxPersonInDaryaftPardakht.SelectedValue))
                    {
                        frmAccountReport.ShowDialog();
                    }

                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPay, subErrors.btnPersonHistory_Click, ex);
            }

        }

        private void frmPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                // Records the close in the user behaviour log, then disposes config and
                // unregisters events.
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, Name);
                config.Dispose();
                unregisterEvents();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPay, subErrors.formClose, ex);
                // On failure the error is logged and Close is posted again through BeginInvoke.
                BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        private void frmPay_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+W writes column data for both person combos. The editor of
            // cmxPersonInDaryaftPardakht is given a fixed name before its data is written.
            if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                accessGroupUtils.writeColumnsData(Name, cmxPersonsInHavale.EditorControl, "امور مالی", "افراد در قسمت حواله");
                (cmxPersonInDaryaftPardakht.EditorControl).Name = "cmxPersonInDaryaftPardakhtEditor";
                accessGroupUtils.writeColumnsData(Name, cmxPersonInDaryaftPardakht.EditorControl, "امور مالی", "افراد در قسمت دریافت/پرداخت");
            }
            else if (e.KeyCode == Keys.M && !e.Shift && e.Alt && e.Control)
            {
                // Ctrl+Alt+M toggles designMode.
                this.designMode = !designMode;
            }
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
            {
                // F2 with no modifiers submits; Escape with no modifiers cancels.
                btnSubmit_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                btnCancel_Click(null, null);
            }
        }

        private void cmxPersonsInHavale_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A missing selection passes -1. Errors are logged with false and then rethrown to
                // the caller.
                initRemainAccount((int)(cmxPersonsInHavale.SelectedValue ?? -1));
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPay, subErrors.cmxPersonsInHavale_SelectedIndexChanged, ex, false);
                throw;
            }
        }

        private void lblHavaelRemainAccount_Click(object sender, EventArgs e)
        {
                // Copies the absolute remaining balance. For example, a balance of -2500 puts
                // "2500" in the amount box.
                txtAmountInHavaleh.Text = Math.Abs(havaleRemainAccount).ToString();
        }

        private void lblAccount_Click(object sender, EventArgs e)
        {
            // Same as the transfer label: the sign of the balance is dropped.
            txtAmountInDaryaftPardakht.Text = Math.Abs(daryaftPardakhtRemainAccount).ToString();
        }

        private void btnSearchPersons_Click(object sender, EventArgs e)
        {
            // Opens the person manager in select mode. The current selection is kept unless a
            // person was picked.
            using (frmManagePersons frmPerson = new frmManagePersons())
            {
                frmPerson.selectMode = true;
                frmPerson.ShowDialog();
                var personID = cmxPersonInDaryaftPardakht.SelectedValue;
                if (frmPerson.selectedID != -1)
                {
                    personID = frmPerson.selectedID;
                }
                // The person table is refilled before the selection is restored, so the combo
                // reads refreshed data.
                personTableAdapter.FillByExtendedRow(this.orderDataSet.person, 0, -1, -1);
                cmxPersonInDaryaftPardakht.SelectedValue = personID;
            }
        }

        private void frmPay_HelpButtonClicked(object sender, CancelEventArgs e)
        {

        }

        private void btnHelp_Click(object sender, EventArgs e)
        {

        }

        private void cmxPersonInDaryaftPardakht_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also called with null arguments after a submit. An empty selection passes -1.
            initRemainAccount((int)(cmxPersonInDaryaftPardakht.SelectedValue ?? -1));
        }
        #endregion
    }
}
