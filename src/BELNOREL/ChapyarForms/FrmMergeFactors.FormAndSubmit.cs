/*
 * Lets the user pick an optional destination invoice, sets up the form, and submits the merge. On
 * load, the handler checks that the module is active and that the user has access rights, restores
 * the grid layouts, and fills the entry date and time, the next factor number, the services
 * binding and the destination list. On submit, with no destination selected, the work goes to
 * SubmitAsNewInvoice. Otherwise the destination and each selected row are validated through
 * ExistingInvoiceMergePlan, the source items are loaded, and frmOrder opens in edit mode on the
 * destination with those items appended. Charges go along only for source orders that move
 * entirely. _mergingOrderItems, _gridRows, _destinationFilter, DestinationOrderId and
 * OrderPersonID are form state shared across these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.SharedControls;
using BELNOREL.UserControls.InheritedControls;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// فرم ادغام فاکتورها
    /// </summary>
    public partial class FrmMergeFactors : MyRadForm
    {
        #region destination invoice picker

        /// <summary>
        /// Builds the destination invoice picker and inserts its row at the top of the form layout.
        /// </summary>
        private RadMultiColumnComboBox CreateDestinationPicker()
        {
            // Fixed height in pixels for the panel that hosts the picker, so the destination row
            // stays one line tall.
            const int compactRowHeight = 28;
            RadMultiColumnComboBox picker = new RadMultiColumnComboBox();
            picker.Name = "destinationOrder";
            picker.Dock = DockStyle.Fill;
            picker.RightToLeft = RightToLeft.Yes;
            // Built-in auto filtering is off, so the Contains descriptor on searchColumn added
            // below is the only filter applied to the drop-down rows.
            picker.AutoFilter = false;
            picker.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            picker.AutoSizeDropDownHeight = false;
            picker.MultiColumnComboBoxElement.DropDownHeight = 220;
            // The box shows the text of the hidden display column, and its SelectedValue comes
            // from the id column.
            picker.DisplayMember = "display";
            picker.ValueMember = "id";
            // With auto generation off, only the seven columns added below exist, and any other
            // field in the data source is never shown.
            picker.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            picker.EditorControl.MasterTemplate.AllowAddNewRow = false;
            picker.EditorControl.MasterTemplate.AllowDeleteRow = false;
            // EnableFiltering must be true for FilterDescriptors to take effect, while
            // ShowFilteringRow false keeps the per-column filter row out of sight.
            picker.EditorControl.MasterTemplate.EnableFiltering = true;
            picker.EditorControl.MasterTemplate.ShowFilteringRow = false;
            picker.EditorControl.MasterTemplate.EnableGrouping = false;
            picker.EditorControl.ReadOnly = true;
            picker.EditorControl.RightToLeft = RightToLeft.Yes;
            picker.EditorControl.ShowGroupPanel = false;
            // The hidden columns still carry values: display backs DisplayMember, searchColumn is
            // the filter target, and personId stays available on each row.
            picker.EditorControl.MasterTemplate.Columns.AddRange(
                TextColumn("id", "شناسه", 70),
                TextColumn("factorID", "شماره فاکتور", 90),
                TextColumn("title", "عنوان", 180),
                TextColumn("personName", "مشتری", 160),
                HiddenColumn("personId"),
                HiddenColumn("display"),
                HiddenColumn("searchColumn")
            );
            // The shared filter descriptor matches rows whose searchColumn contains its value
            // anywhere, not only as a prefix.
            _destinationFilter.PropertyName = "searchColumn";
            _destinationFilter.Operator = FilterOperator.Contains;
            picker.EditorControl.MasterTemplate.FilterDescriptors.Add(_destinationFilter);

            // Selection, typing, keys and grid clicks are all routed to the form's destination
            // handlers.
            picker.SelectedValueChanged += DestinationValueChanged;
            picker.TextChanged += DestinationTextChanged;
            picker.KeyDown += DestinationComboKeyDown;
            picker.EditorControl.CellClick += DestinationCellClick;
            // The picker is wrapped in a panel so the fixed row height applies while the picker
            // fills it.
            Panel pickerSlot = new Panel();
            pickerSlot.Height = compactRowHeight;
            pickerSlot.Dock = DockStyle.Fill;
            pickerSlot.RightToLeft = RightToLeft.Yes;
            pickerSlot.Controls.Add(picker);

            Label destinationLabel = new Label();
            destinationLabel.Text = "فاکتور مقصد:";
            destinationLabel.AutoSize = true;
            destinationLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            destinationLabel.RightToLeft = RightToLeft.Yes;
            destinationLabel.TextAlign = ContentAlignment.TopLeft;
            destinationLabel.Margin = new Padding(0, 8, 0, 0);

            Label destinationHint = new Label();
            destinationHint.Text = "لازم نیست. فقط وقتی که می‌خواهید آیتم‌ها را به این سفارش منتقل کنید.";
            destinationHint.AutoSize = true;
            destinationHint.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            destinationHint.RightToLeft = RightToLeft.Yes;
            destinationHint.TextAlign = ContentAlignment.TopRight;
            destinationHint.ForeColor = SystemColors.GrayText;
            destinationHint.Margin = new Padding(0, 2, 0, 0);

            // A two-by-two grid: the label sits in column 0, the picker in column 1 of row 0, and
            // the hint under the picker in column 1 of row 1. Column 0 sizes to the label and
            // column 1 takes the remaining width.
            TableLayoutPanel destinationRow = new TableLayoutPanel();
            destinationRow.Name = "destinationRow";
            destinationRow.Dock = DockStyle.Top;
            destinationRow.AutoSize = true;
            destinationRow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            destinationRow.RightToLeft = RightToLeft.Yes;
            destinationRow.ColumnCount = 2;
            destinationRow.RowCount = 2;
            destinationRow.Padding = new Padding(8, 6, 8, 0);
            destinationRow.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            destinationRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            destinationRow.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            destinationRow.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            destinationRow.Controls.Add(destinationLabel, 0, 0);
            destinationRow.Controls.Add(pickerSlot, 1, 0);
            destinationRow.Controls.Add(destinationHint, 1, 1);
            // To put the new row on top, the outer layout gains a row, an AutoSize style is
            // inserted at index 0, and groupBox1, radPageView1 and groupBox2 are moved to rows 1
            // to 3, which frees row 0 for destinationRow.
            myTableLayoutPanel1.RowCount += 1;
            myTableLayoutPanel1.RowStyles.Insert(0, new RowStyle(SizeType.AutoSize));
            myTableLayoutPanel1.SetRow(groupBox1, 1);
            myTableLayoutPanel1.SetRow(radPageView1, 2);
            myTableLayoutPanel1.SetRow(groupBox2, 3);
            myTableLayoutPanel1.Controls.Add(destinationRow, 0, 0);
            return picker;
        }

        /// <summary>
        /// A visible read-only column whose field name also serves as its Name, so cells can be
        /// addressed by field name.
        /// </summary>
        private static GridViewTextBoxColumn TextColumn(string field, string header, int width)
        {
            return new GridViewTextBoxColumn
            {
                FieldName = field,
                HeaderText = header,
                Name = field,
                Width = width,
                ReadOnly = true
            };
        }

        /// <summary>
        /// An invisible read-only column that still holds its field's value for display, filtering
        /// or lookup.
        /// </summary>
        private static GridViewTextBoxColumn HiddenColumn(string field)
        {
            return new GridViewTextBoxColumn
            {
                FieldName = field,
                HeaderText = field,
                Name = field,
                IsVisible = false,
                ReadOnly = true
            };
        }

        #endregion

        #region init && load

        /// <summary>
        /// Opens the items page, stamps the entry date and time from the server clock, binds
        /// OrderServices, sets the next factor number and fills the destination list.
        /// </summary>
        private void InitControls()
        {
            radPageView1.SelectedPage = pageItems;
            // The server's clock is used instead of the local machine's, so the entry date agrees
            // with the database.
            DateTime nowClient = dataBaseUtils.get_server_current_dateTime();
            fadpEntryDate.SelectedDateTime = nowClient;
            // Hour and minute are padded to two digits, so 9:05 becomes "09:05".
            txtEntryTime.Text = $"{(nowClient.Hour < 10 ? "0" + nowClient.Hour : nowClient.Hour.ToString())}:{(nowClient.Minute < 10 ? "0" + nowClient.Minute : nowClient.Minute.ToString())}";
            orderItemServicesClassBindingSource.DataSource = OrderServices;
            orderItemServicesClassBindingSource.ResetBindings(false);
            UpdateFactorID();
            ReloadDestinationList();
        }

        /// <summary>
        /// The next factor number is the highest sale factor plus one, for example 1041 gives 1042,
        /// or 1 when no sale factor exists.
        /// </summary>
        private void UpdateFactorID()
        {
            try
            {
                var o = new orderClass(0);
                if (o.selectMaxFactorID(orderTypeEnum.sale))
                {
                    // If the result falls outside the numeric box's range, setting Value throws;
                    // the catch logs the error and the box keeps its previous value.
                    nudFactorID.Value = System.Convert.ToInt32(o.FACTOR_ID) + 1;
                }
                else
                {
                    nudFactorID.Value = 1;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmMergeFactors, subErrors.select, ex);
            }
        }

        /// <summary>
        /// Totals are recomputed from _gridRows. The goods price is the overall price less
        /// services, design and VAT; for example 1150 overall with 100 services, 50 design and 90
        /// VAT shows 910.
        /// </summary>
        private void UpdatePrices()
        {
            try
            {
                decimal overallPrice = _gridRows.Sum(oi => oi.itemOverallPrice);
                decimal vatPrice = _gridRows.Sum(oi => oi.vatPrice);
                decimal overallServicesPrice = _gridRows.Sum(oi => oi.itemOverallServicesPrice);
                decimal overallDesignPrice = _gridRows.Sum(oi => oi.overallDesignPrice);
                txtOverallKalaPrice.Text = (overallPrice - overallServicesPrice - overallDesignPrice - vatPrice).ToString();
                txtOverallServicesPrice.Text = overallServicesPrice.ToString();
                txtOverallDesignPrice.Text = overallDesignPrice.ToString();
                txtOverallPrice.Text = overallPrice.ToString(); 
            }
            catch (Exception ex)
            {
                // On error the total boxes keep whatever they showed before.
                ErrorManager.writeError(ex);
            }
        }

        private void DeleteJunkOrder(int currentID)
        {
            //when something going wrong in the submiting part of the merge action it deletes the
            //order which is going to be a combination of the merged items and the order

            try
            {
                // Both deletes run in one transaction, and Complete is reached only if both
                // succeed; otherwise disposing the scope rolls back both.
                using (var scope = dataBaseUtils.getTransaction())
                {
                    // Removes the order and its dependent records, and then the accounting links
                    // that reference it as an order payment.
                    orderClass.NewEmptyClass.delete(currentID, false, _deleteDependancy: true);
                    TransactionSanadBus.GetInstance().deleteRelToRef(currentID, refTypeEnum.orderPayment);

                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                // If cleanup fails, the error is logged and the user is told to delete the merged
                // order and its accounting transaction by hand.
                ErrorManager.writeError(ex, false);
                tools.showMessageBox("خطا", "خطا در حذف سفارش ادغام شده \r\n توجه مهم: با توجه به خطای پیش آمده در زمان حذف " +
                                            "ادغام اشتباه باید بصورت دستی اقدام به حذف سفارش ادغام شده و تراکنش حسابداری " +
                                            "آن بکنید. چنانچه مشکلی در این روند داشتید با ما تماس بگیرید.", false); 
            }
        }

        #endregion

        #region form

        private void frmMergeFactors_Load(object sender, EventArgs e)
        {
            // Without this module the form refuses to open; Close is queued through BeginInvoke so
            // it runs after the Load handler has returned.
            if (!ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(ChapyarBT.ProgramSetting.ModulesEnum.hasIncrementalErrorCode))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            // Both insert and access rights on merging orders are required, and grid layouts and
            // controls are set up only when both pass.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.mergingOrder, accessTypeEnum.insert, true) ||
                !AuthorizationHelper.CheckAccess(programPartsEnum.mergingOrder, accessTypeEnum.access, false))
                BeginInvoke(new MethodInvoker(Close));
            else
            {
                dgvOrderItems.LoadLayout();
                dgvServices.LoadLayout();
                InitControls();
            }
        }

        /// <summary>
        /// Grid column layouts are saved on close so the next load can restore them.
        /// </summary>
        private void frmMergeFactors_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvOrderItems.SaveLayout();
            dgvServices.SaveLayout();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // The user can abort here when memory is low, before any validation or database
                // reads.
                if (!SystemMemoryGuard.ConfirmContinueIfLowMemory()) return;

                if (_mergingOrderItems.Count == 0)
                {
                    tools.showMessageBox("خطا", "هیچ آیتمی برای ادغام وجود ندارد");
                    return;
                }

                // Any value of zero or below counts as no destination.
                if (DestinationOrderId <= 0)
                {
                    // The destination is optional. With none selected the selected rows
                    // become a new combined invoice.
                    SubmitAsNewInvoice();
                    return;
                }

                var target = new orderClass(0);
                // The destination is reloaded from the database, so an invoice removed after the
                // list was filled is caught here.
                if (!target.select(DestinationOrderId))
                {
                    tools.showMessageBox("خطا", "این سفارش وجود ندارد");
                    return;
                }
                // A null reason means the destination is accepted. Otherwise the reason text is
                // shown as is. The destination counts as deleted when its status is delete or its
                // deleted flag is set.
                string destinationReason = ExistingInvoiceMergePlan.DestinationRejectReason(
                    new ExistingInvoiceMergeDestination
                    {
                        OrderId = target.ID,
                        PersonId = target.PERSON_ID,
                        IsSale = target.ORDER_TYPE == orderTypeEnum.sale,
                        IsProForma = target.IS_PISH_FACTOR,
                        IsDeleted = target.STATUS == orderStatusEnum.delete || target.IS_DELETED
                    }, OrderPersonID);
                if (destinationReason != null)
                {
                    tools.showMessageBox("خطا", destinationReason);
                    return;
                }

                // sourceOrders holds the loaded items passed to frmOrder, and sourceByItem maps
                // each item ID to the ID of the order it currently belongs to.
                var sourceOrders = new List<orderItemsClass>();
                var sourceByItem = new Dictionary<int, int>();
                // The first rejected or missing row stops the whole submit, and nothing has been
                // written at that point.
                foreach (var row in _mergingOrderItems)
                {
                    string itemReason = ExistingInvoiceMergePlan.ItemRejectReason(
                        ToCandidate(row), DestinationOrderId, OrderPersonID);
                    if (itemReason != null)
                    {
                        tools.showMessageBox("خطا", itemReason);
                        return;
                    }
                    var sourceItem = new orderItemsClass();
                    if (!sourceItem.select(row.orderItemID))
                    {
                        tools.showMessageBox("خطا", "آیتم " + row.orderItemID + " پیدا نشد");
                        return;
                    }

                    // Both flags are cleared on every loaded item before it is handed to frmOrder.
                    sourceItem.NEED_INSERT = false;
                    sourceItem.NEED_UPDATE = false;

                    sourceOrders.Add(sourceItem);
                    // The indexer overwrites, so a repeated item ID keeps one entry instead of
                    // throwing.
                    sourceByItem[sourceItem.ID] = sourceItem.ORDER_ID;
                }

                // Charges move with a source only when every one of its rows moves.
                var movedSources = BuildFullSourceCharges(sourceByItem);

                // frmOrder runs modally in edit mode on the destination and is disposed when the
                // using block ends, whether or not it was submitted.
                using (var frm = new frmOrder())
                {
                    frm.Open(InsertEditDeleteEum.Edit, DestinationOrderId, orderTypeEnum.sale);
                    frm.AppendExistingInvoiceMerge(sourceOrders, sourceByItem, movedSources);
                    frm.ShowDialog();

                    if (frm.submitted)
                    {
                        // The selection is cleared only on submit; a cancelled edit leaves
                        // the selection and the form as they were.
                        _mergingOrderItems.Clear();
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// Maps a grid row to a merge candidate. Here the deleted flag comes only from the item's
        /// status, while the destination check also reads IS_DELETED.
        /// </summary>
        private static ExistingInvoiceMergeCandidate ToCandidate(ChapyarBT.orderDataSet.manageOrderItemsRow row)
        {
            return new ExistingInvoiceMergeCandidate
            {
                ItemId = row.orderItemID,
                OrderId = row.orderID,
                PersonId = row.personID,
                IsSale = row.itemOrderType == (int)orderTypeEnum.sale,
                IsProForma = row.IsPishFactor,
                IsDeleted = row.itemStatus == (int)orderStatusEnum.delete
            };
        }

        /// <summary>
        /// Charges follow a source only when every one of its rows is being moved.
        /// </summary>
        private static List<ExistingInvoiceMergeCharge> BuildFullSourceCharges(Dictionary<int, int> sourceByItem)
        {
            // For each distinct source order, the count of its rows in the database is compared
            // with the rows being moved. For example, a source with 3 items and 3 moved yields a
            // charge, but with 2 moved it is skipped.
            var result = new List<ExistingInvoiceMergeCharge>();
            foreach (int sourceId in sourceByItem.Values.Distinct())
            {
                var siblings = new orderItemsClass();
                // Counts the item rows whose orderId column equals the source ID.
                int totalRows = siblings.selectCountRelToColumn(
                    orderItemsEnum.orderId.ToString(), sourceId, "", "");
                int movedRows = sourceByItem.Count(pair => pair.Value == sourceId);
                if (!ExistingInvoiceMergePlan.SourceFullyMoves(totalRows, movedRows))
                {
                    continue; // A partial source keeps its own charges
                }
                var source = new orderClass(0);
                // A source that can no longer be loaded is skipped without a message, so its
                // charges stay behind.
                if (!source.select(sourceId))
                {
                    continue;
                }
                // The source's header totals (additions, discount, levy, VAT and services price)
                // are copied into the charge record.
                var charge = new ExistingInvoiceMergeCharge
                {
                    SourceOrderId = sourceId,
                    Ezafat = source.EZAFAT_PRICE,
                    Discount = source.OVERALL_DISCOUNT,
                    Avarez = source.OVERALL_AVAREZ_PRICE,
                    Vat = source.OVERALL_NEW_VAT_PRICE,
                    ServicesPrice = source.OVERALL_ORDER_SERVICES_PRICE
                };
                // The charge lists the moved item IDs belonging to this source, along with every
                // service ID on the source order.
                charge.ItemIds.AddRange(sourceByItem.Where(pair => pair.Value == sourceId).Select(pair => pair.Key));
                foreach (var service in source.ORDER_SERVICES)
                {
                    charge.ServiceIds.Add(service.ID);
                }
                result.Add(charge);
            }
            return result;
        }

        #endregion
    }
}
