/*
 * Backs the orders grid of the order-items form. It saves inline edits, formats cells and rows,
 * builds the right-click menu, and runs order-level actions such as estelam handling, manual
 * settlement, copying, printing and opening related dialogs. Both formatting handlers do nothing
 * until _enableDeferredGridFormatting is set. The menu and most actions read the focused order
 * through the CurrentRow* members. Batch actions read every row in dgvOrders.SelectedRows and then
 * call ReloadProvidedOrderId for each affected id so the grid shows the stored state.
 * InitBasedPermission hides panels and disables text boxes according to the current user's view
 * rights.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Linq;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Drawing;
using toolsSpace;
using ChapyarHelper.ToastNotification;

namespace BELNOREL.ChapyarForms
{
    public partial class frmManageOrderItems
    {
         /// <summary>
         /// Saves an inline edit straight to storage. Only the OrderCaption and transfereeName
         /// columns are written; edits to any other column are not saved here. A cleared cell (null
         /// value) is stored as an empty string.
         /// </summary>
         private void dgvOrders_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            orderClass co = new orderClass();
             // The row's orderID cell must hold a boxed int, because this is a direct cast rather
             // than a conversion.
             int currentOrderID = (int)e.Row.Cells["orderID"].Value;
            switch (e.Column.Name)
            {
                case "OrderCaption":
                    co.updateColumn(currentOrderID, orderEnum.caption.ToString(), e.Value ?? "", false, false, false);
                    break;
                case "transfereeName":
                    co.updateColumn(currentOrderID, orderEnum.transfereeName.ToString(), e.Value ?? "", false, false, false);
                    break;
                    
            }  
        }
        private void dgvOrders_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // While the flag is off, cells keep their raw bound text and no icons are set.
            if (!_enableDeferredGridFormatting) return;

            try
            {   
                int x=0;
                decimal y = 0;
                // A null value normally means there is nothing to format. The three icon columns
                // are the exception, because their image comes from other cells in the row
                // (useCredit, isEstelam, orderIsOnline) rather than from their own value.
                if (e.CellElement.Value == null && e.Column.Name != "isOnline" && e.Column.Name!="useCreditIcon" && e.Column.Name!="isEstelamIcon") return;
                // Grid cell elements are reused for other rows while scrolling, so text or images
                // set locally for one row must be cleared first or they would show on another row.
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                switch (e.Column.Name)
                {   
                    case "orderStatus":
                        // Only values whose text parses as an integer are mapped to a status
                        // title; anything else keeps its default text.
                        if (int.TryParse(e.CellElement.Value.ToString(), out x) == false) return;
                        e.CellElement.Text = orderStatusEnumManager.GetOrderStatusTitle((orderStatusEnum)e.CellElement.Value);
                        break;
                    case "acceptType":
                    case "deliveryType":
                        if (int.TryParse(e.CellElement.Value.ToString(), out x) == false) return;
                        try
                        {
                            // Looks up the display name in the shared ID/name table by the cell's
                            // numeric id. If no entry matches, indexing the empty list throws, the
                            // catch below swallows it, and the cell keeps its raw text.
                            e.CellElement.Text = idNameTableClass.SingletonInstance.IDNameTables.Where(item => item.ID == (int)e.CellElement.Value).ToList()[0].NAME;
                        }
                        catch(Exception ex1)
                        {
                            //Do nothing.It is a outDeliveryType
                        }
                        break;
                    case "mandeHesabKol":
                        // The balance is shown with a suffix that depends on its sign. For
                        // example, -1500 is shown as numberToMoney("1500") followed by the second
                        // suffix, 2000 as numberToMoney("2000") with the first suffix, and 0 with
                        // no suffix.
                        if (decimal.TryParse(e.CellElement.Value.ToString(), out y) == false) return;
                        if (y > 0)
                        {
                            e.CellElement.Text = toolsSpace.tools.numberToMoney(y.ToString()) + " بستانکار";
                        }
                        else if (y < 0)
                        {
                            e.CellElement.Text = toolsSpace.tools.numberToMoney(Math.Abs(y).ToString()) + " بدهکار";

                        }
                        else
                        {
                            e.CellElement.Text = toolsSpace.tools.numberToMoney(y.ToString());

                        }
                        break;
                    case "useCreditIcon":
                        // The image is reset before the check, so a row whose flag is false or
                        // DBNull ends up with no icon rather than one left over from a reused
                        // element.
                        e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.ImageProperty, Telerik.WinControls.ValueResetFlags.Local);
                        bool isSelected = false;
                        // A DBNull flag counts as not selected, and so does a null flag, through
                        // the ?? false fallback.
                        if (e.Row.Cells["useCredit"].Value != DBNull.Value)
                            isSelected = Convert.ToBoolean(e.Row.Cells["useCredit"].Value ?? false);
                        if (isSelected)
                        {
                            e.CellElement.Image = Resources.ok;
                        }
                        break;
                    case "isEstelamIcon":
                        e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.ImageProperty, Telerik.WinControls.ValueResetFlags.Local);
                        bool isSelected2 = false;
                        // Same pattern as the credit icon, but the value also goes through GetNull
                        // before the fallback to false.
                        if (e.Row.Cells["isEstelam"]?.Value != DBNull.Value)
                            isSelected2 = Convert.ToBoolean(e.Row.Cells["isEstelam"].Value.GetNull() ?? false);
                        if (isSelected2)
                        {
                            var x1 = Resources.estelam2;
                            e.CellElement.Image = x1;
                        }
                        break;
                    case "isOnline":
                        e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.ImageProperty, Telerik.WinControls.ValueResetFlags.Local);
                        bool isSelected1 = false;
                        // The icon column reads its state from the separate orderIsOnline cell.
                        if (e.Row.Cells["orderIsOnline"]?.Value != DBNull.Value)
                        isSelected1 = Convert.ToBoolean(e.Row.Cells["orderIsOnline"].Value ?? false);
                        if (isSelected1)
                            e.CellElement.Image = Resources.internet2;
                        
                        
                        break;
                    case "taxStatus":
                        // Maps the stored status text to a display title. The key comes from the
                        // value's string form, while the ins column below looks up by integer.
                        e.CellElement.Text = WelsaNex.ValueObject.Accounting.TaxStatusVO.StatusText[e.CellElement.Value.ToString()];
                        break;
                    case "ins":
                        e.CellElement.Text = WelsaNex.ValueObject.Accounting.TaxInvoiceSubjectVO.InsText[e.CellElement.Value.ToInt()];
                        break;

                }
            }
            catch (Exception ex)
            {
                // Any formatting failure, including a failed lookup, is logged along with the
                // column name and leaves the cell as it is.
                ErrorManager.writeError(classEnum.FrmOrderItems, subErrors.cell_formating, ex, true, "Column Name: " + e.Column.Name);
                
            }
           
        }
        /// <summary>
        /// Applies per-row styling whenever the grid repaints a row. Selected rows are drawn in
        /// bold, and the rest of the row styling is left to updateRowFormat.
        /// </summary>
        private void dgvOrders_RowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
            if (!_enableDeferredGridFormatting) return;

            try
            {
                // Font and back color are reset first so that styling from a reused row element
                // does not carry over. Because of this reset, the bold or regular font is built
                // from the default font each time instead of stacking styles.
                e.RowElement.ResetValue(Telerik.WinControls.VisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                if (e.RowElement.IsSelected == true)
                    e.RowElement.Font = new Font(e.RowElement.Font,System.Drawing.FontStyle.Bold);
                else
                    e.RowElement.Font = new Font(e.RowElement.Font, System.Drawing.FontStyle.Regular);
                updateRowFormat(e.RowElement);
                // Turns on fill drawing so that any back color updateRowFormat sets is actually
                // painted.
                e.RowElement.DrawFill = true;
               
                
            }
            catch (Exception ex1)
            {
               ErrorManager.writeError(ex1);
            }
        }
        /// <summary>
        /// Builds the right-click menu only when the click is on a data cell and an order is
        /// focused. Items that change the order are added only when the form is not concluded.
        /// Print, log, person and online items are added either way, with some depending on the
        /// row's status and type.
        /// </summary>
        private void dgvOrders_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (e.ContextMenuProvider is GridDataCellElement && CurrentRowOrderObject != null)
            {
                tools.SetFont(e.ContextMenu, ConfigWrapper.Instance.GlobalFontFamily, FontStyle.Regular);

                if (!IsConcluded)
                {
                    // Editing is offered when the order is neither concluded nor closed; a manager
                    // always gets it.
                    if ((!(CurrentRowOrderStatus == orderStatusEnum.concluded || CurrentRowOrderStatus == orderStatusEnum.closed)) || BELNOREL.ChapyarBT.mainDataBase.GlobalUser.USER_TYPE == userTypeEnum.manager)
                        AddEditOrder(e.ContextMenu);

                    AddMergeIntoThisOrder(e.ContextMenu);
                    
                    
                    if (CurrentRowIsPishFactor)
                        AddSwitchToFactor(e.ContextMenu);
                    if (CurrentRowOrderStatus == orderStatusEnum.closed)
                        AddRemoveCompletely(e.ContextMenu);
                    AddCopyOrder(e.ContextMenu);
                    AddSendToTaxCollector(e.ContextMenu);
                    AddMenuItemSeprator(e.ContextMenu);
                    // The settlement group applies only to orders that are not closed and are not
                    // a pish-factor. An unsettled order gets "receive remain" and "manual settle".
                    // A manually settled order gets "exit settlement". Any other settled order
                    // gets neither.
                    if (CurrentRowOrderStatus != orderStatusEnum.closed && !CurrentRowIsPishFactor)
                    {
                        bool b1 = false;
                        if (!CurrentRowIsTasvye)
                        {
                            AddReceiveRemainOrder(e.ContextMenu);
                            AddTasvyeManually(e.ContextMenu);
                            b1 = true;
                        }
                        else if (CurrentRowTasvyeType == TasvyeTypeEnum.Manual)
                        {
                            AddKhoroojAzTasvye(e.ContextMenu);
                            b1 = true;
                        }
                        // A separator is added only if one of the settlement items was added,
                        // which avoids back-to-back separators.
                        if (b1)
                            AddMenuItemSeprator(e.ContextMenu);
                    }

                }
                AddPrintGardeshKar(e.ContextMenu);
                AddReprintOrder(e.ContextMenu);
                AddPricelessModePrintDocument(e.ContextMenu);
                // The reprint-selected item appears only when the grid has checked ids
                // (ChoosedIDs), which are separate from the selected rows.
                if (dgvOrders.ChoosedIDs.Any())
                    AddReprintSelectedOrders(e.ContextMenu);
                AddPrintOrderDeliveryDocument(e.ContextMenu);
                AddPrintDeliveryInfo(e.ContextMenu, false);
                AddMenuItemSeprator(e.ContextMenu);
                AddRelateOrderServices(e.ContextMenu);
                AddMenuItemSeprator(e.ContextMenu);
                AddShowRelatedAccountngDocs(e.ContextMenu);
                AddShowRelatedSanadAnbars(e.ContextMenu);

                // The person items go into a submenu returned by AddPersonOperation rather than
                // into the top-level menu.
                var personOpRadMenu = AddPersonOperation(e.ContextMenu);

                AddPersonInfo(personOpRadMenu);

                AddPersonAccount(personOpRadMenu);

                AddOpenPersonDefaultPath(personOpRadMenu);

                AddSendSMS(personOpRadMenu);

                AddViewOrderLog(e.ContextMenu, false);

                // A company id of -1 means the order's person has no company, so the company
                // submenu is left out.
                if (CurrentRowPersonCompanyId != -1)
                {
                    var companyOpRadMenu = AddCompanyOperation(e.ContextMenu);

                    AddCompanyAccount(companyOpRadMenu);
                    AddCompanyInfo(companyOpRadMenu);
                }

                AddMenuItemSeprator(e.ContextMenu);

                if (!(CurrentRowOrderStatus == orderStatusEnum.closed))
                {
                    AddPartnerReport(e.ContextMenu);
                    if (!IsConcluded)
                        AddSelectRelateProject(e.ContextMenu);
                    if (CurrentRowOrderType == orderTypeEnum.invoice)
                        AddProfitReport(e.ContextMenu);
                    AddMenuItemSeprator(e.ContextMenu);
                }
                
                // Online-ticket and estelam items need the online module. For a pish-factor, the
                // current isEstelam flag decides whether to offer accepting the estelam or turning
                // the order into one.
                if (hasOnlineModule)
                {
                    AddShowOrderTicket(e.ContextMenu);
                    if (CurrentRowIsPishFactor)
                    {
                        AddMenuItemSeprator(e.ContextMenu);
                        if (CurrentRowOrderObject.isEstelam)
                            AddAcceptEstelam(e.ContextMenu);
                        else
                            AddMakeOrderEstelam(e.ContextMenu);
                    }
                }

                if (!(CurrentRowOrderStatus == orderStatusEnum.closed))
                    AddShowInAdvancedAutomation(e.ContextMenu, false);

            }
        }

        /// <summary>
        /// Adds the tax-collector send item. The row is reloaded only when TrySendOrder reports
        /// success, so a failed send leaves the grid as it was.
        /// </summary>
        private void AddSendToTaxCollector(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "ارسال به سامانه مودیان", (sender, e) =>
            {
                if (TaxCollectorSendHelper.TrySendOrder(CurrentRowOrderId, this))
                {
                    ReloadProvidedOrderId(CurrentRowOrderId);
                }


            }, Resources.tax_logo_16);
        }

        private void ItemShowRelatedAccountngDocs_Click(object sender, EventArgs e)
        {
            // Reuses the person-account handler, but passes this method's name as the sender
            // instead of the original menu item.
            itemPersonAccount_Click(nameof(ItemShowRelatedAccountngDocs_Click), e);
             
         }
        private void ItemShowRelatedSanadAnbars_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the warehouse-document search dialog filtered to the focused order.
                // Failures are logged under a dedicated sub-error code.
                using (var form = new FrmSearchSanadAnbar())
                {
                    form.FilterOrderID = CurrentRowOrderId;
                    form.ShowDialog();
                }
            }
            catch (Exception ex1)
            {
                ErrorManager.writeError(classEnum.FrmOrderItems, subErrors.GetOrderSanadAnbars, ex1, true);

            }
         }
        /// <summary>
        /// Acts on every selected row, not only the focused one. After MakeOrderEstelamAgain, each
        /// id is reloaded one by one so its row shows the new state.
        /// </summary>
        private void itemMakeOrderEstelam_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrders.SelectedRows.Count > 0)
                {
                    var ids= GetSelectedOrderIds();
                    orderBus.MakeOrderEstelamAgain(ids);
                    foreach (int orderID in ids)
                    {
                        ReloadProvidedOrderId(orderID);
                    }

                }
            }
            catch(Exception ex1)
            {
                ErrorManager.writeError(ex1,true);
            }
        }
            
        /// <summary>
        /// Same batch pattern as above: accepts the estelam for all selected orders, then reloads
        /// each of them.
        /// </summary>
        private void itemAcceptEstelam_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrders.SelectedRows.Count > 0)
                {
                    var ids = GetSelectedOrderIds();
                    orderBus.AcceptEstelam(ids);
                    foreach (int orderID in ids)
                    {
                        ReloadProvidedOrderId(orderID);
                    }
                }
            }
            catch(Exception ex1)
            {
                ErrorManager.writeError(ex1,true);
            }

        }

        /// <summary>
        /// Collects the orderID of each selected row in selection order. A row with no value
        /// contributes -1, and an empty list is returned when nothing is selected.
        /// </summary>
        private List<int> GetSelectedOrderIds()
        {
            List<int> ids = new List<int>();
            if (dgvOrders.SelectedRows.Count > 0)
            {
                foreach (var row in dgvOrders.SelectedRows)
                {
                    int orderID =(int)(row.Cells["orderID"]?.Value.GetNull() ?? -1);
                    ids.Add(orderID);
                }
            }
            return ids;
        }

        /// <summary>
        /// Opens the log for the focused order item. The handler below opens the log for the whole
        /// order instead, using a different reference type.
        /// </summary>
        private void ViewOrderLogOrderItem_Click(object sender, EventArgs e)
        {
            viewOrderLogClick(CurrentRowOrderItemId, refTypeEnum.orderItem);
            
        }

        private void ViewOrderLog_Click(object sender, EventArgs e)
        {
            viewOrderLogClick(CurrentRowOrderId, refTypeEnum.orderInvoice);

        }
        /// <summary>
        /// Applies the current user's view rights to the form's side panels. Services and
        /// properties set their panel's visibility straight from the check result. Files, design
        /// and notes are only ever hidden here, never shown. Each denied part also hides its tool
        /// window and collapses its menu entry so it cannot be reopened.
        /// </summary>
        private void InitBasedPermission()
        {
           
            
            var hasAccessToOrderItemServices = AuthorizationHelper.CheckAccess(programPartsEnum.FrmOrderItem_OrderItemServices, accessTypeEnum.CanView, mainDataBase.GlobalUserID);
            ucOrderItemServicePanel1.Visible = hasAccessToOrderItemServices;
            if (hasAccessToOrderItemServices == false)
            {
                toolwnd_Services.Hide();
                mnu_ShowServices.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }

            var hasAccessToProperties = AuthorizationHelper.CheckAccess(programPartsEnum.FrmOrderItem_OrderProperty, accessTypeEnum.CanView, mainDataBase.GlobalUserID);
            ucObjectPropertyView1.Visible = hasAccessToProperties;
            if (hasAccessToProperties == false)
            {
                toolwnd_Properties.Hide();
                mnu_ShowProperties.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }

            var hasAccessToFiles = AuthorizationHelper.CheckAccess(programPartsEnum.FrmOrderItem_OrderFile, accessTypeEnum.CanView, mainDataBase.GlobalUserID);
            if (hasAccessToFiles == false)
            {
                toolwnd_Files.Hide();
                mnu_ShowFiles.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                pnlFiles.Visible = false;
            }


            var hasAccessToDesignSpecification = AuthorizationHelper.CheckAccess(programPartsEnum.FrmOrderItem_OrderDesignSpecification, accessTypeEnum.CanView, mainDataBase.GlobalUserID);
            if (hasAccessToDesignSpecification == false)
            {
                toolwnd_Design.Hide();
                mnu_ShowDesign.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                pnlDesignSpecification.Visible = false;
            }

            

            var hasAccessToNote = AuthorizationHelper.CheckAccess(programPartsEnum.FrmOrderItem_OrderDescriptionHistory, accessTypeEnum.CanView, mainDataBase.GlobalUserID);
           
            if (hasAccessToNote == false)
            {
                mnu_ShowNode.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                toolwnd_Note.Hide();
                ucNote1.Visible = false;
            }


            //OrderItem Comment Section

            CheckOrderItemCommentPermission(txtOrderTitle, programPartsEnum.FrmOrderItem_OrderItemTitle, accessTypeEnum.CanView);
            CheckOrderItemCommentPermission(txtPersonName, programPartsEnum.FrmOrderItem_PersonName, accessTypeEnum.CanView);
            CheckOrderItemCommentPermission(txtOrderDescription, programPartsEnum.FrmOrderItem_OrderItem_DescriptionText, accessTypeEnum.CanView);
            CheckOrderItemCommentPermission(txtRasteAndGroup, programPartsEnum.FrmOrderItem_OrderItem_RasteAndGroup, accessTypeEnum.CanView);
            CheckOrderItemCommentPermission(txtSize, programPartsEnum.FrmOrderItem_OrderItem_Size, accessTypeEnum.CanView);
        }

        /// <summary>
        /// Enables the control only if the user can view the given part. A disabled control also
        /// has its text replaced with the no-access label, so whatever it held is overwritten. This
        /// relies on the control being filled before this call, or the content loaded later would
        /// replace the label.
        /// </summary>
        private void CheckOrderItemCommentPermission(Control ctrl, programPartsEnum part, accessTypeEnum permissionType)
        {
            ctrl.Enabled = AuthorizationHelper.CheckAccess(part, permissionType, mainDataBase.GlobalUserID);
            
            if (ctrl.Enabled == false)
                ctrl.Text = "عدم دسترسی";
        }

        /// <summary>
        /// Shows the log dialog modally for the given reference. The form is disposed when the
        /// dialog closes.
        /// </summary>
        private void viewOrderLogClick(int refID,refTypeEnum refType)
        {
            using (var frm = new FrmOrderLog())
            {
                frm.RefID = refID;
                frm.RefType = refType;
                frm.ShowDialog();
            }
        }

        private void itemPrintOrderDeliveryDocument_Click(object sender, EventArgs e)
        {
            try
            {
                // Fully loads every selected order through select(id, true, false) before
                // printing. It passes an empty item list, so the delivery document is built at the
                // order level only.
                var list3= new List<orderClass>();
                
                foreach (var item in dgvOrders.SelectedRows)
                {
                    // The id goes through ToString and Convert.ToInt32, so it must be present and
                    // numeric. A failure is reported by the catch below and nothing is printed.
                    int orderID = Convert.ToInt32(item.Cells["orderID"].Value.ToString());

                    orderClass order = new orderClass();
                    order.select( orderID,true,false);
                    list3.Add(order);

                }
                ReportProvider.PreparePrintDeliveryDocument(true, list3, new List<orderItemsClass>());

            }
            catch (Exception ex1)
            {
                ErrorManager.writeError(ex1,true);
            }

        }


        private void itemKhoroojAzTasvye_Click(object sender, EventArgs e)
        {
            try
            {
                // This checks for a selected row in the order-items grid, not the orders grid.
                // Passing false takes the focused item out of manual settlement.
                if (dgvOrderItems.SelectedRows.Count > 0)
                {
                    UpdateTasvyeManually(CurrentRowOrderId, false, CurrentRowOrderItemId);
                }
            }
            catch (Exception ex1)
            {
                ErrorManager.writeError(ex1,true);
            }
        }

        private void itemTasvyeManually_Click(object sender, EventArgs e)
        {
            try
            {
                // Manual settlement needs its own permission. When access is denied, a message box
                // is shown and the handler stops.
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmManageOrderItem_ManuallyTasvyeKardan, accessTypeEnum.CanView, showMessageBox: true))
                    return;

                if (dgvOrderItems.SelectedRows.Count > 0)
                    UpdateTasvyeManually(CurrentRowOrderId, true, CurrentRowOrderItemId);

            }
            catch (Exception ex1)
            {
                ErrorManager.writeError(ex1,true);
            }
        }
        /// <summary>
        /// Opens the order form in Copy mode seeded with the focused order. The dialog is shown
        /// only if Open succeeds, and the order list is searched again after the dialog closes,
        /// whatever the user did in it.
        /// </summary>
        private void itemCopyOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrders.SelectedRows.Count > 0)
                {
                    using (var frm = new frmOrder())
                    {
                        frm.CopyID = CurrentRowOrderId;
                        if (frm.Open(InsertEditDeleteEum.Copy, CurrentRowOrderId, CurrentRowOrderType, false))
                        {
                            frm.ShowDialog();
                            Search(false);
                        }
                    }

                }
            }
            catch (Exception ex1)
            {
                ErrorManager.writeError(ex1,true);
            }
        }

        /// <summary>
        /// The profit report requires the project-management module. Without it, an
        /// unavailable-feature message is shown instead.
        /// </summary>
        private void itemProfitReport_Click(object sender, EventArgs e)
        {
            if (!BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.ManageProj))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
            }
            else
            {
                var order1 = new orderClass();
                order1.select(CurrentRowOrderId, true, false);
                using (var frm = new FrmSood(order1))
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Replaces the focused order's project links, using the first selected row. On submit, all
        /// existing links for the order are deleted and then each chosen id is inserted. For
        /// example, if links 3 and 5 exist and 5 and 7 are chosen, 3 and 5 are deleted and then 5
        /// and 7 are inserted. Submitting with nothing chosen leaves the order with no links.
        /// </summary>
        private void itemSelectRelateProject_Click(object sender, EventArgs e)
        {
            if (!BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.ManageProj))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");

            }
            else
            {
                if (dgvOrders.SelectedRows.Count > 0)
                {
                    // A null orderID falls back to -1 before the cast.
                    int tmp_orderID = (int)(dgvOrders.SelectedRows[0].Cells["orderID"].Value ?? -1);
                    using (var frm = new frmManageMarkazHazine())
                    {
                        frm.orderID = tmp_orderID;
                        frm.ShowDialog();
                        if (frm.submitted)
                        {

                            project_orderClass pro = new project_orderClass();
                            pro.deleteRelToColumn(project_orderEnum.orderID.ToString(), tmp_orderID);

                            foreach (int tmpID in frm.selected_ids)
                            {
                                pro.insert(tmpID, tmp_orderID);

                            }


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the partner report for the focused order, but only when the project-management
        /// module is active.
        /// </summary>
        private void itemPartnerReport_Click(object sender, EventArgs e)
        {
            if (!BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.ManageProj))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
            }
            else
            {
                using (var frm = new frmPartnerReport())
                {
                    frm.orderID = CurrentRowOrderId;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the services dialog for the first selected order, referenced as an order invoice.
        /// A null orderID is passed on as -1.
        /// </summary>
        private void itemRelateOrderServices_Click(object sender, EventArgs e)
        {
            if (dgvOrders.SelectedRows.Count > 0)
            {
                int tmpOrderID = (int)(dgvOrders.SelectedRows[0].Cells["orderID"].Value ?? -1);
                



                using (var frm = new frmShowServices())
                {
                    frm.orderID = tmpOrderID;
                    frm.refType = refTypeEnum.orderInvoice;
                    frm.ShowDialog();
                    
                }

            }
        }
    }


}
