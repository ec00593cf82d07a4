/*
 * Handles user input on the order form and runs the checks that decide whether an order may be
 * saved. Event handlers let the user pick a customer from the person manager, add keyword tags,
 * send keyboard shortcuts to whichever page mainPageView shows, and merge a finished item edit
 * from ucOrderItem1 into CurrentOrderObject. isValidOrderm runs an ordered chain of checks: access
 * rights, required fields, total price, duplicate factor numbers, item count, confirmations and
 * text lengths. It stops at the first failure, shows a message and usually moves the user to the
 * page and control at fault. EnsureOrderTextMaxLength supplies the length checks at the end of
 * that chain.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionManager;
using BELNOREL.Pos;
using BELNOREL.SMS;
using BELNOREL.Tools;
using FastReport;
using Newtonsoft.Json;
using ChapyarHelper.ChapyarSystem.Enums;
using FarsiLibrary.Utils;
using toolsSpace;
using BELNOREL.ExceptionHandling;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;

#region Telerik

using Telerik.WinControls.Primitives;
using Telerik.WinControls;
using BELNOREL.UserControls.InheritedControls;
using Telerik.WinControls.UI;

#endregion

#endregion
namespace BELNOREL.ChapyarForms
{
    public partial class frmOrder : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm, IOrderFormDiagnosticsHost
    {
        /// <summary>
        /// Opens the person manager as a modal dialog in select mode, then reloads the person table
        /// behind cmxCustomer so a person created in the dialog appears in the list. The earlier
        /// selection is kept unless the dialog returns a SelectedID other than -1.
        /// </summary>
        private void btnSearchPersons_Click(object sender, EventArgs e)
        {
            using (FrmManagePersons frmPersons = new FrmManagePersons(false))
            {
                frmPersons.SelectMode = true;
                frmPersons.ShowDialog();
                // The current selection is captured before the refill below so it can be put back
                // into cmxCustomer once the bound table has been reloaded.
                object selectedCustomer = cmxCustomer.SelectedValue;
                if (frmPersons.SelectedID != -1)
                {
                    selectedCustomer = frmPersons.SelectedID;
                }
                // The filter passed to the person reload depends on IsForosh; the two remaining
                // arguments are fixed at -1.
                PersonSelectorDataProvider.Fill(orderDataSet.person, IsForosh ? -1 : 1, -1, -1);
                cmxCustomer.SelectedValue = selectedCustomer;
            }
        }

        /// <summary>
        /// Adds the typed keyword as a tag. Empty text, or a key already present in rlvTags, shows
        /// an error and adds nothing. Because addTAG uses the text itself as the key, the duplicate
        /// lookup compares against earlier keywords exactly as they were typed.
        /// </summary>
        private void btnAddKeyWord_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKeyword.Text))
            {
                toolsSpace.tools.showMessageBox("خطا", "فیلد مورد نظر نمی تواند خالی باشد",
                    false, "", RightToLeft.Yes);
            }
            else if (rlvTags.FindItemByKey(txtKeyword.Text) != null)
            {
                toolsSpace.tools.showMessageBox("خطا", "این کلیدواژه وجود دارد",
                    false, "", RightToLeft.Yes);
            }
            else
            {
                // After adding, the box is cleared and focused for the next keyword, and the
                // keyword table in chapYarDataSet is reloaded.
                addTAG(txtKeyword.Text);
                txtKeyword.Focus();
                txtKeyword.Text = "";
                txtKeyword.SelectAll();
                keywordTableAdapter.Fill(chapYarDataSet.keyword);
            }
        }

        /// <summary>
        /// Text, Key and Value are all set to the keyword, so FindItemByKey in btnAddKeyWord_Click
        /// finds an existing tag by the same string.
        /// </summary>
        private void addTAG(string p)
        {
            ListViewDataItem tagItem = new ListViewDataItem();
            tagItem.Text = p;
            tagItem.Key = p;
            tagItem.Value = p;
            tagItem.Image = Properties.Resources.tag1;
            rlvTags.Items.Add(tagItem);
        }

        /// <summary>
        /// Form-level shortcut handler. The key is first forwarded to the item or service control
        /// when its page is selected, and then the shortcut chain below also runs, so one key press
        /// can act in both places. Keys.Next is Page Down and steps backward; Keys.Prior is Page Up
        /// and steps forward.
        /// </summary>
        private void frmOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (mainPageView.SelectedPage == pageItems)
                ucOrderItem1.HandleKeyDown(sender, e);
            if (mainPageView.SelectedPage == pageOrderServices)
                ucOrderItemServiceGet_Overal.OnKeyDownPerform(e);

            // Plain Enter adds the keyword when the keyword box has focus, and submits the order
            // when the confirm page is shown.
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtKeyword.Focused)
                {
                    btnAddKeyWord.PerformClick();
                }
                if (mainPageView.SelectedPage == pageConfirm)
                {
                    btnDropDownSubmit.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                accessGroupUtils.writeColumnsData(this.Name, cmxCustomer.EditorControl, "ثبت سفارش (فروش یا خرید)", "افراد");
            }
            else if (e.KeyCode == Keys.Next && !e.Shift && !e.Control && !e.Alt)
            {
                if (mainPageView.SelectedPage == pageItems)
                {
                    ucOrderItem1.GotoPrevPage();
                }
                else if (mainPageView.SelectedPage == pageOrderServices)
                {
                    btnPrevPhaseRelatedOrderServices.PerformClick();
                }
                else if (mainPageView.SelectedPage == pageConfirm)
                {
                    btnRefresh_Order.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.Prior && !e.Shift && !e.Control && !e.Alt)
            {
                if (mainPageView.SelectedPage == pageOrderDetails)
                {
                    btnNextPhase_Order.PerformClick();
                }
                else if (mainPageView.SelectedPage == pageItems)
                {
                    ucOrderItem1.GotoNextPage();
                }
                else if (mainPageView.SelectedPage == pageOrderServices)
                {
                    btnNextPhaseInOverallService.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.Prior && !e.Shift && e.Control && !e.Alt)
            {
                if (mainPageView.SelectedPage == pageItems)
                {
                    ucOrderItem1.GotoNextPage();
                }
            }
            else if (KeyTools.IsKey(Keys.F12, e))
            {
                btnDropDownPreview.PerformClick();
            }
        }

        /// <summary>
        /// Raised by the item control when it leaves its last page, so the form moves on to the
        /// page that follows the items.
        /// </summary>
        private void ucOrderItem_GotoNextParentPage(object sender, EventArgs e)
        {
            GotoNextPageAfterOrderItems();
        }

        /// <summary>
        /// Runs after the item control confirms an item. Deleted service and file ids are merged
        /// into the form's lists without duplicates. A new item is then added as a clone, or the
        /// edited item is flagged for update. After that the item list is refilled, OrderItemMode
        /// is reset, and the whole order is submitted when ToBeEditOrderItemID is positive.
        /// </summary>
        private void ucOrderItem_SaveFinish(object sender, EventArgs e)
        {
            try
            {
                // The lists start out null and are created on first use. Ids build up across
                // repeated item saves, and the Contains checks keep each id only once.
                if (deletedOrderItemService == null)
                    deletedOrderItemService = new List<int>();
                foreach (int serviceId in ucOrderItem1.DeletedServiceList)
                {
                    if (!deletedOrderItemService.Contains(serviceId))
                        deletedOrderItemService.Add(serviceId);
                }

                if (deletedFiles == null)
                    deletedFiles = new List<int>();
                foreach (int fileId in ucOrderItem1.DeletedFiles)
                {
                    if (!deletedFiles.Contains(fileId))
                        deletedFiles.Add(fileId);
                }

                try
                {
                    // Any mode other than Edit, including None, is treated as adding a new item.
                    if (ucOrderItem1.InsertEditMode != InsertEditDeleteEum.Edit)
                    {
                        // Set from the bound count before the item is added. For example, with 3
                        // items bound it becomes 3, one past the current last row.
                        thisOrderItemIndex = orderItemsBindingSource.Count;
                        orderItemsClass newOrderItem = ucOrderItem1.CurrentOrderItem.Clone();
                        newOrderItem.NEED_INSERT = true;
                        // int.MaxValue is the largest possible priority number for a new item.
                        newOrderItem.PRINT_PRIORITY = int.MaxValue;
                        CurrentOrderObject.AddNewOrderItem(newOrderItem);
                    }
                    else
                    {
                        ucOrderItem1.CurrentOrderItem.NEED_UPDATE = true;
                        CurrentOrderItem = ucOrderItem1.CurrentOrderItem.Clone();
                        thisOrderItemIndex = orderItemsBindingSource.Count - 1;
                    }
                    ReFillOrderItems();
                }
                catch (Exception ex)
                {
                    // Logged with a sub-error code specific to storing the item, then rethrown to
                    // the outer catch.
                    ErrorManager.writeError(classEnum.frmOrder, subErrors.ucOrderItem_SaveFinish, ex, false, "", false, "", null, null);
                    throw ex;
                }

                // Reset once the item is stored, so the form no longer treats an item operation as
                // pending.
                OrderItemMode = InsertEditDeleteEum.None;

                try
                {
                    // With a positive ToBeEditOrderItemID, confirming the item goes straight on to
                    // submitting the order.
                    if (ToBeEditOrderItemID > 0)
                    {
                        btnDropDownSubmit.PerformClick();
                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(classEnum.frmOrder, subErrors.ucOrderItem_SaveFinish_Submit, ex, false, "", false, "", null, null);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // Errors from either inner block, already logged there, are reported once more
                // with the show flag set to true. They are not passed on to the event's caller.
                ErrorManager.writeError(ex, true, "");
            }
        }

        /// <summary>
        /// Returns true only if every check passes, in the order written; the first failing check
        /// returns false. Some steps only warn, and some ask a yes/no question where No cancels.
        /// Some steps act before the later checks run: updateFactorID, and AcceptEstelam when the
        /// user answers Yes. These actions are not undone if a later check fails.
        /// </summary>
        private bool isValidOrderm()
        {
            orderClass order;

            // An order opened in View mode can never be saved.
            if (CurrentFormMode == BELNOREL.InsertEditDeleteEum.View)
            {
                toolsSpace.tools.showMessageBox("خطا", "امکان ذخیره در حالت بازبینی وجود ندارد",
                    false, "", RightToLeft.Yes);
                return false;
            }
            else
            {
                // The access check picks a program part from IsForosh and isBargasht, and checks
                // insert or edit rights depending on whether the order is new. A failed check
                // returns false here without showing any message.
                if (IsForosh)
                {
                    if (!isBargasht)
                    {
                        if (CurrentFormMode == InsertEditDeleteEum.Insert)
                        {
                            // new submit order of forosh //
                            if (!BELNOREL.ChapyarBT.BUS.AuthorizationHelper.CheckAccess(programPartsEnum.orders, accessTypeEnum.insert, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID))
                                return false;
                        }
                        else
                        {
                            if (!BELNOREL.ChapyarBT.BUS.AuthorizationHelper.CheckAccess(programPartsEnum.orders, accessTypeEnum.edit, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID))
                                return false;
                        }
                    }
                    else
                    {
                        // In this branch, "new" is decided by CurrentID being -1, not by
                        // CurrentFormMode as in the other three branches.
                        if (CurrentID != -1)
                        {
                            if (!BELNOREL.ChapyarBT.BUS.AuthorizationHelper.CheckAccess(programPartsEnum.ForoshBargasht, accessTypeEnum.edit, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID))
                                return false;
                        }
                        else
                        {
                            if (!BELNOREL.ChapyarBT.BUS.AuthorizationHelper.CheckAccess(programPartsEnum.ForoshBargasht, accessTypeEnum.insert, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID))
                                return false;
                        }

                    }



                }
                else
                {
                    if (!isBargasht)
                    {
                        if (CurrentFormMode == InsertEditDeleteEum.Insert)
                        {
                            // new submit order of kharid //
                            if (!BELNOREL.ChapyarBT.BUS.AuthorizationHelper.CheckAccess(programPartsEnum.ordersKharid, accessTypeEnum.insert, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID))
                                return false;
                        }
                        else
                        {
                            if (!BELNOREL.ChapyarBT.BUS.AuthorizationHelper.CheckAccess(programPartsEnum.ordersKharid, accessTypeEnum.edit, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID))
                                return false;
                        }
                    }
                    else
                    {
                        if (CurrentFormMode == InsertEditDeleteEum.Insert)
                        {
                            if (!BELNOREL.ChapyarBT.BUS.AuthorizationHelper.CheckAccess(programPartsEnum.ReturnedBuy, accessTypeEnum.insert, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID))
                                return false;
                        }
                        else
                        {
                            if (!BELNOREL.ChapyarBT.BUS.AuthorizationHelper.CheckAccess(programPartsEnum.ReturnedBuy, accessTypeEnum.edit, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID))
                                return false;
                        }
                    }


                }


                // A null selection is treated as -1, and both mean no customer. The cast assumes
                // SelectedValue otherwise holds an int.
                if ((int)(cmxCustomer.SelectedValue ?? -1) == -1)
                {
                    toolsSpace.tools.showMessageBox("خطا", "مشتری مورد نظر را مشخص نکرده‌اید",
                        false, "", RightToLeft.Yes);
                    mainPageView.SelectedPage = pageOrderDetails;
                    cmxCustomer.Focus();
                    return false;
                }


                // The title is required only when the config flag is set. Only the exact empty
                // string fails, so a title made of spaces passes.
                if (config.ALWAYS_FILL_ORDER_CAPTION)
                {
                    if (txtOrderTitle.Text == "")
                    {
                        toolsSpace.tools.showMessageBox("خطا", "پر کردن عنوان سفارش اجباری است",
                            false, "", RightToLeft.Yes);
                        mainPageView.SelectedPage = pageOrderDetails;
                        txtOrderTitle.Focus();
                        txtOrderTitle.SelectAll();
                        return false;
                    }
                }


                // Both the entry date and the factor date must be chosen.
                if (!fadpEntryDate.SelectedDate.HasValue || !fadpFactorDate.SelectedDate.HasValue)
                {
                    toolsSpace.tools.showMessageBox("خطا", "پر کردن تاریخ سفارش و فاکتور اجباری است",
                        false, "", RightToLeft.Yes);
                    mainPageView.SelectedPage = pageOrderDetails;
                    return false;
                }


                // An item still in Edit mode in the item control blocks saving, and the user is
                // taken to its price calculation tab to confirm it.
                if (ucOrderItem1.InsertEditMode == BELNOREL.InsertEditDeleteEum.Edit)
                {
                    toolsSpace.tools.showMessageBox("خطا", "آخرین آیتمِ ویرایش شده، تایید نشده است. در قسمت آیتم‌های موجود، با کلیک بر روی دکمه‌ی «ویرایش»، آیتم را تایید کنید.",
                        false, "", RightToLeft.Yes);
                    mainPageView.SelectedPage = pageItems;
                    ucOrderItem1.ActiveateTab(UCOrderItem.OrderItemTabPage.pagePriceCalc);
                    return false;
                }


                // A negative total is always rejected. A zero total is rejected unless
                // AllowSubmitOrderWithZeroPrice is true; a null value counts as false. Focus goes
                // to the discount box in both cases.
                if (GetOverallOrderPrice() <= 0)
                {
                    if (GetOverallOrderPrice() < 0)
                    {
                        toolsSpace.tools.showMessageBox("خطا", "مبلغ سفارش کمتر از صفر مجاز نیست",
                            false, "", RightToLeft.Yes);
                        txtDiscount.Focus();
                        return false;
                    }

                    if (!(BELNOREL.ChapyarBT.ConfigWrapper.Instance.AllowSubmitOrderWithZeroPrice ?? false))
                    {
                        toolsSpace.tools.showMessageBox("خطا", "مبلغ سفارش برابر با صفر مجاز نیست",
                            false, "", RightToLeft.Yes);
                        txtDiscount.Focus();
                        return false;
                    }
                }


                order = new BELNOREL.ChapyarBT.BUS.orderClass(0);

                // For an existing order, the stored record is loaded so its FACTOR_ID, TASVYE
                // state and OVERALL_PRICE can be compared with the form below.
                if (CurrentID != -1)
                {
                    order.select(CurrentID);
                }

                // The duplicate factor check runs only when the config flag is on and the order is
                // not a pish factor. For an existing order it looks up the number only if it
                // differs from the stored FACTOR_ID, compared as strings. For a new order it
                // always looks. Answering No refreshes the factor id and returns the user to the
                // details page.
                if (config.ALERT_DUPLICATE_FACTOR_IDS && rdbIsPishFactor.IsChecked == false)
                {
                    if (CurrentID != -1)
                    {
                        if (nudFactorID.Value.ToString() != order.FACTOR_ID)
                        {
                            if (order.selectRelToFactorIDOrderType(nudFactorID.Value.ToString(), getPageOrderTypeEnum()))
                            {
                                if (toolsSpace.tools.showMessageBox("سوال", "این شماره فاکتور قبلا استفاده شده است، آیا باز هم مایل به ثبت هستید؟",
                                        false, "", RightToLeft.Yes) == DialogResult.No)
                                {
                                    updateFactorID();
                                    mainPageView.SelectedPage = pageOrderDetails;
                                    nudFactorID.Focus();
                                    return false;
                                }
                            }

                        }
                    }
                    else
                    {
                        if (order.selectRelToFactorIDOrderType(nudFactorID.Value.ToString(), getPageOrderTypeEnum()))
                        {
                            if (toolsSpace.tools.showMessageBox("سوال", "این شماره فاکتور قبلا استفاده شده است، آیا باز هم مایل به ثبت هستید؟",
                                    false, "", RightToLeft.Yes) == DialogResult.No)
                            {
                                updateFactorID();
                                mainPageView.SelectedPage = pageOrderDetails;
                                nudFactorID.Focus();
                                return false;
                            }
                        }
                    }
                }


                if (CurrentID != -1)
                {
                    // This only warns and does not block: the order was settled manually and its
                    // total changed from the stored price.
                    if (!rdbIsPishFactor.IsChecked && order.TASVYE && (order.TASVYE_TYPE == BELNOREL.ChapyarBT.BUS.TasvyeTypeEnum.Manual) &&
                        (order.OVERALL_PRICE != GetOverallOrderPrice()))
                    {
                        toolsSpace.tools.showMessageBox("هشدار", "با توجه به تغییر قیمت این سفارش و اینکه این سفارش به صورت دستی تسویه شده است. حتما بعد از ثبت سفارش نسبت به بازبینی و تصحیح وضعیت تسویه اقدام نمایید",
                            false, "", RightToLeft.Yes);
                    }


                    // Answering Yes accepts the estelam right away, before the remaining checks
                    // run.
                    if (order.IsEstelam && order.IS_ONLINE && CurrentID != -1)
                    {
                        if (toolsSpace.tools.showMessageBox("سوال", "این سفارش استعلامی می‌باشد. آیا مایل به تایید این سفارش استعلامی و نمایش قیمت به مشتری هستید؟",
                       false, "", RightToLeft.Yes) == DialogResult.Yes)
                        {
                            WelsaNex.Business.BusinessObject.OrderBusBase.GetInstance().AcceptEstelam(CurrentID);
                        }
                    }
                }

                // Items are counted from CurrentOrderObject, not from the binding source.
                if (CurrentOrderObject.ORDER_ITEMS.Count == 0)
                {
                    toolsSpace.tools.showMessageBox("خطا", "هیچی آیتمی برای این سفارش ثبت نکرده‌اید",
                        false, "", RightToLeft.Yes);
                    mainPageView.SelectedPage = pageItems;
                    return false;
                }

                // Merging needs an explicit confirmation, whether the form is in Merge mode or any
                // merge source orders are listed.
                if (CurrentFormMode == InsertEditDeleteEum.Merge || this.ExistingInvoiceMergeSourceOrderIds.Count > 0)
                {
                    if (toolsSpace.tools.showMessageBox("سوال",
                        "با ثبت این فاکتور، آیتم‌های انتخاب‌شده به همین فاکتور منتقل می‌شوند. فاکتورهای بدون آیتم حذف می‌شوند و پرداخت آن‌ها به این فاکتور منتقل می‌شود. این عملیات غیرقابل برگشت است. ادامه می‌دهید؟",
                        false, "", RightToLeft.Yes) == DialogResult.No)
                        return false;
                }


                // The credit check applies only to new orders when IsForosh is true, and passes
                // the negated total; for example, a total of 500000 is passed as -500000.
                // Answering Yes continues even without credit.
                if (IsForosh && CurrentFormMode == InsertEditDeleteEum.Insert)
                {

                    personClass p = new personClass();

                    if (!p.HasCredit((int)(cmxCustomer.SelectedValue ?? -1), (-1 * txtOverallOrderPrice.decimal_number)))
                    {
                        if (toolsSpace.tools.showMessageBox("سوال", "توجه داشته باشید که اعتبار این فرد تمام شده است، آیا باز هم مایل به ثبت سفارش هستید؟",
                   false, "", RightToLeft.Yes) == DialogResult.No)
                        {
                            return false;
                        }
                    }

                }


                // Rejects factor numbers above 2147483645, which is just under Int32.MaxValue
                // (2147483647).
                if (nudFactorID.Value > 2147483645)
                {
                    toolsSpace.tools.showMessageBox("خطا", "شماره فاکتور وارد شده خیلی بزرگ است. شماره فاکتور کمتری انتخاب کنید",
                        false, "", RightToLeft.Yes);
                    mainPageView.SelectedPage = pageOrderDetails;
                    nudFactorID.Focus();
                    return false;
                }

                // Length limits are checked field by field, and the first field over its limit
                // ends the validation.
                if (!EnsureOrderTextMaxLength(txtOrderTitle, "عنوان سفارش", 200))
                    return false;

                if (!EnsureOrderTextMaxLength(txtExhibitiveName, "نام نمایشی", 200))
                    return false;

                if (!EnsureOrderTextMaxLength(txtOrderPersonTel, "موبایل", 20))
                    return false;

                if (!EnsureOrderTextMaxLength(txtDeliveryName, "نام تحویل گیرنده", 500))
                    return false;

                if (!EnsureOrderTextMaxLength(txtDeliveryTel, "تلفن تحویل گیرنده", 500))
                    return false;

                if (!EnsureOrderTextMaxLength(txtDeliveryAddress, "آدرس تحویل", 1000))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Returns true when the control's text fits within maxLength, counting .NET characters;
        /// null text counts as empty. Otherwise it shows both the limit and the actual length,
        /// switches to pageOrderDetails and focuses the control. For example, a 205-character title
        /// against a limit of 200 reports 200 and 205 and returns false.
        /// </summary>
        private bool EnsureOrderTextMaxLength(Control control, string fieldLabel, int maxLength)
        {
            string text = control.Text ?? "";
            if (text.Length <= maxLength)
                return true;

            toolsSpace.tools.showMessageBox("خطا",
                fieldLabel + " حداکثر " + maxLength.ToString() + " کاراکتر می‌تواند باشد" + Environment.NewLine +
                "تعداد کاراکتر " + fieldLabel + " شما: " + text.Length.ToString(),
                false, "", RightToLeft.Yes);

            mainPageView.SelectedPage = pageOrderDetails;
            control.Focus();
            return false;
        }
    }
}
