/*
 * Saves an order and its nested rows from the form to the database through the business classes.
 * insertOrderSpecifications writes the order header and returns its new ID. insertOrderKeyWords,
 * insertOrderServices and insertOrderItems then use that ID as the parent key. insertOrderItems
 * inserts every item first, so the new item ID can key its properties, interval pricing, combined
 * pricing, files, services and designs. The update methods handle items that are already stored,
 * choosing update or insert per row by whether its ID is above zero and writing new IDs back onto
 * the objects. insertPay opens the payment dialog for a saved order and returns the transaction ID
 * that the dialog reports.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls.UI;
using BELNOREL.Controls;
using Telerik.WinControls.Primitives;
using WelsaNex.Business.BusinessObject;
using BELNOREL.ChapyarBT.userAuditLogData;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.IChapyarBT.Enums;
using System.Diagnostics.SymbolStore;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics.Contracts;

#endregion

namespace BELNOREL.ChapyarForms
{
    public partial class frmOrder
    {
        /// <summary>
        /// Saves the services of an item that may already be stored. A service with ID above zero
        /// is updated; otherwise it is inserted, and its new ID and REF_ID are written back so a
        /// second save updates it instead of inserting it again. On either path, the interval
        /// pricing, property values and combined pricing are then saved under the service ID.
        /// </summary>
        private void updateOrderItemServices(orderItemsClass oic)
        {
            var tableRefIDAvcPricingBus = new GalrelorHelper.Business.BusinessObject.tableRefIDAvcPricingBus();
            var tableRefIDProperty = new tableRefIDPropertyClass();
            var combinedPropertyRefIDPricingBus = new CombinedPropertyRefIDPricingBus();
            foreach (var item in oic.ORDER_ITEM_SERVICES)
            {
                // Without a partner, the partner ID is sent as -1 and both buy prices as 0, so
                // stale partner values on the object are never stored.
                if (item.ID > 0)
                    item.update(item.ID, oic.ID, refTypeEnum.OrderItem, item.RASTE, item.GROUP_ID,
                        item.SERVICE_ID, item.QTY, item.DESCRIPTION, item.VAHED_PRICE, item.VAHED_PERCENT,
                        item.OVERALL_PRICE, item.HAVE_PARTNER ? item.RELATED_PARTNER_ID : -1,
                        item.HAVE_PARTNER, item.HAVE_PARTNER ? item.BUY_PRICE : 0,
                        item.HAVE_PARTNER ? item.OVERALL_BUY_PRICE : 0, item.IS_ONLINE, item.ServiceCaption,
                        item.RoundToOneMeter, item.LockQtyToProduct, item.VatPercent, item.VatPrice);
                else
                {
                    item.ID = item.insert(oic.ID, refTypeEnum.OrderItem, item.RASTE, item.GROUP_ID,
                        item.SERVICE_ID, item.QTY, item.DESCRIPTION, item.VAHED_PRICE, item.VAHED_PERCENT,
                        item.OVERALL_PRICE, item.HAVE_PARTNER ? item.RELATED_PARTNER_ID : -1,
                        item.HAVE_PARTNER, item.HAVE_PARTNER ? item.BUY_PRICE : 0,
                        item.HAVE_PARTNER ? item.OVERALL_BUY_PRICE : 0, item.IS_ONLINE, item.ServiceCaption,
                        item.RoundToOneMeter, item.LockQtyToProduct, item.VatPercent, item.VatPrice);
                    // REF_ID is set only on the insert path; updated services keep the REF_ID they
                    // already hold.
                    item.REF_ID = oic.ID;
                }

                // This runs after the if/else, so item.ID is a real database ID here whether the
                // service was just inserted or already existed.
                tableRefIDAvcPricingBus.InsertUpdate(item.IntervalList, refTypeEnum.OrderItemService, item.ID);
                tableRefIDProperty.insertValues(item.PropertyValueList, refTypeEnum.OrderItemService, item.ID);
                combinedPropertyRefIDPricingBus.Save(item.ID, (int)refTypeEnum.OrderItemService, item.CombinedPricingList);
            }
        }

        /// <summary>
        /// Same update-or-insert rule as for services, keyed on file ID &gt; 0. The ID returned by
        /// insert is kept on the file, so a new file is updated rather than inserted next time.
        /// </summary>
        private void updateOrderItemFiles(orderItemsClass oic)
        {
            // The parent key is always oic.ID, so the item itself must already be saved before its
            // files are written.
            foreach (var orderItemFength in oic.ORDER_ITEM_FILES)
            {
                if (orderItemFength.ID > 0)
                    orderItemFength.update(orderItemFength.ID, oic.ID, orderItemFength.FILE_NAME,
                        orderItemFength.FILE_PATH, orderItemFength.IS_CHAP_ONE, orderItemFength.IS_SEND_FROM_EMAIL,
                        orderItemFength.FILE_FORMAT, orderItemFength.IMAGE_WIDTH, orderItemFength.IMAGE_HEIGHT,
                        orderItemFength.IMAGE_HORIZONTAL_RESOLUTION, orderItemFength.IMAGE_VERTICAL_RESOLUTION,
                        orderItemFength.IMAGE_MODE, orderItemFength.THUMBNAIL, orderItemFength.ALL_SPECIFICATION,
                        orderItemFength.IS_ONLINE, orderItemFength.DESCRIPTION, orderItemFength.TELEGRAM_STATUS);
                else
                    orderItemFength.ID = orderItemFength.insert(oic.ID, orderItemFength.FILE_NAME, orderItemFength.FILE_PATH,
                        orderItemFength.IS_CHAP_ONE, orderItemFength.IS_SEND_FROM_EMAIL,
                        orderItemFength.FILE_FORMAT, orderItemFength.IMAGE_WIDTH, orderItemFength.IMAGE_HEIGHT,
                        orderItemFength.IMAGE_HORIZONTAL_RESOLUTION, orderItemFength.IMAGE_VERTICAL_RESOLUTION,
                        orderItemFength.IMAGE_MODE, orderItemFength.THUMBNAIL, orderItemFength.ALL_SPECIFICATION,
                        orderItemFength.IS_ONLINE, orderItemFength.DESCRIPTION, orderItemFength.TELEGRAM_STATUS);
            }
        }

        /// <summary>
        /// Opens the payment dialog for the order and returns the transaction ID the dialog leaves
        /// in tID. The incoming transactionID is passed to the dialog as its starting value. Any
        /// exception from the dialog is rethrown to the caller.
        /// </summary>
        private Tuple<int, long> insertPay(int OrderID, decimal amount, Tuple<int, long> transactionID)
        {
            try
            {
                using (var frm = new frmPay(getPageOrderTypeEnum()))
                {
                    // The finance type comes from the two flags. With isBargasht and IsForosh it
                    // is TadiyeAzMoshtari; with isBargasht and not IsForosh it is
                    // DaryaftAzAnbardar. Without isBargasht it is DaryaftAzMoshtari when IsForosh
                    // is true and TadiyeBeAnbardar otherwise.
                    frm.pageFinance = isBargasht ?
                        IsForosh ?
                            financeType.TadiyeAzMoshtari
                            : financeType.DaryaftAzAnbardar :
                        IsForosh ? financeType.DaryaftAzMoshtari : financeType.TadiyeBeAnbardar;
                    frm.refID = OrderID;
                    frm.refType = refTypeEnum.Order;
                    frm.overallAmount = amount;
                    // Unboxing SelectedValue to int throws if no customer is selected, so a
                    // customer must be chosen before this is called.
                    frm.personID = (int)cmxCustomer.SelectedValue;
                    frm.transactionDate = GetEntryDate();
                    frm.tID = transactionID;
                    // The comment combines a fixed prefix with the order number, formatted by
                    // GetOrderIDBasedOnConfig from the order ID and config.
                    frm.comment = "فاکتور شماره " +
                        orderClass.NewEmptyClass.GetOrderIDBasedOnConfig(OrderID, config);
                    frm.ShowDialog();
                    // After the modal dialog closes, an Item1 of -2 is treated as a failed
                    // transaction and turned into an exception. Any other value is returned
                    // unchanged to the caller.
                    if (frm.tID.Item1 == -2) throw new Exception("ثبت تراکنش مالی با خطا مواجه شد");
                    return frm.tID;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds one tag per order item using its RASTE_STRING. For every item that has at least one
        /// design, it also adds a fixed design tag.
        /// </summary>
        private void addRelategTags()
        {
            foreach (var oiBus in CurrentOrderObject.ORDER_ITEMS)
            {
                addTAG(oiBus.RASTE_STRING);
                // Have3DTag is declared inside the loop, so it starts as false for every item and
                // never stops the design tag from being added again for a later item.
                bool Have3DTag = false;
                if (oiBus.ORDER_ITEM_DESIGNS.Count > 0 && !Have3DTag)
                {
                    Have3DTag = true;
                    addTAG("دارای طراحی");
                }
            }
        }

        /// <summary>
        /// Returns the latest item delivery date, but never a date earlier than the server's
        /// current time. For example, with items due yesterday and in five days, the result is five
        /// days from now. With no items, the result is the server's current time.
        /// </summary>
        private DateTime getOverallDeliveryDate()
        {
            var maxDate = dataBaseUtils.get_server_current_dateTime();
            foreach (var oiBus in CurrentOrderObject.ORDER_ITEMS)
            {
                if (oiBus.DELIVERY_DATE > maxDate) maxDate = oiBus.DELIVERY_DATE;
            }

            return maxDate;
        }

        [Obsolete("Use TransactionSanadBus.InsertTransactionSanad instead",true)]
        public void insertPartnerKharidTransaction(decimal amount, int _refID,
            refTypeEnum _refType, personClass _relatedPartner,string _Desc)
        {
            // Writes a voucher header for the partner and then two lines with equal amounts. The
            // purchase-partner account from the default chart is debited with amount, and the
            // partner's BESTANKAR_HEADING account is credited with the same amount, so the voucher
            // balances.
            var transactionSanadClass = new transactionSanadClass();
            var transactionSanadID = transactionSanadClass.insert(_relatedPartner.ID, _refID,
                _refType, _Desc, GetEntryDate()).Item1;
            var SarfaslCode = DefaultSarfasl.GetSarfaslCode(sarfasls.BestankarPurchasePartner);
            var Sarfasl = new sarfaslClass();
            // Loads the account for that code so its COL, MOEIN and TAFZILI codes can be passed to
            // the first voucher line.
            Sarfasl.selectBySarfaslCode(SarfaslCode);
            var transactionSanad_listClass = new transactionSanad_listClass();
            transactionSanad_listClass.insert(transactionSanadID,
                Sarfasl.COL_CODE, Sarfasl.MOEIN_CODE, Sarfasl.TAFZILI_CODE, SarfaslCode,
                amount, 0, _refID, _refType, _Desc, financeType.bestankarPurchasePartner);
            transactionSanad_listClass.insert(transactionSanadID,
                _relatedPartner.BESTANKAR_HEADING.COL_CODE,
                _relatedPartner.BESTANKAR_HEADING.MOEIN_CODE,
                _relatedPartner.BESTANKAR_HEADING.TAFZILI_CODE,
                _relatedPartner.BESTANKAR_HEADING.SARFASL_CODE,
                0, amount, _refID, _refType, _Desc, financeType.bestankarPurchasePartner);
        }

        /// <summary>
        /// Inserts the order-level services bound to the grid, with the order ID as their parent.
        /// Unlike the item services, every row is inserted whatever its current ID is, and the
        /// REF_TYPE stored on each service is used as it stands.
        /// </summary>
        private void insertOrderServices(int _orderID)
        {
            var tableRefIDAvcPricingBus = new GalrelorHelper.Business.BusinessObject.tableRefIDAvcPricingBus();
            var tableRefIDProperty = new tableRefIDPropertyClass();
            var combinedPropertyRefIDPricingBus = new CombinedPropertyRefIDPricingBus();
            foreach (orderItemServicesClass item in orderItemServicesClassBindingSource1)
            {
                var id = item.insert(_orderID, item.REF_TYPE, item.RASTE, item.GROUP_ID, item.SERVICE_ID, item.QTY,
                    item.DESCRIPTION, item.VAHED_PRICE, item.VAHED_PERCENT, item.OVERALL_PRICE,
                    item.HAVE_PARTNER ? item.RELATED_PARTNER_ID : -1,
                    item.HAVE_PARTNER, item.HAVE_PARTNER ? item.BUY_PRICE : 0,
                    item.HAVE_PARTNER ? item.OVERALL_BUY_PRICE : 0,
                    item.IS_ONLINE, item.ServiceCaption, item.RoundToOneMeter, item.LockQtyToProduct,
                    item.VatPercent, item.VatPrice);
                // The new ID must be set before the three pricing and property saves below,
                // because they are keyed on item.ID.
                item.ID = id;
                tableRefIDAvcPricingBus.InsertUpdate(item.IntervalList, refTypeEnum.OrderItemService, item.ID);
                tableRefIDProperty.insertValues(item.PropertyValueList, refTypeEnum.OrderItemService, item.ID);
                combinedPropertyRefIDPricingBus.Save(item.ID, (int)refTypeEnum.OrderItemService, item.CombinedPricingList);
            }
        }

        /// <summary>
        /// Inserts the order header from the form controls and returns the new order ID. Keywords
        /// and a New status log entry are then written under that ID.
        /// </summary>
        private int insertOrderSpecifications()
        {
            
            // ENTRY_DATE is stored on the object before the insert, so the value saved with the
            // order matches the one kept in memory.
            CurrentOrderObject.ENTRY_DATE = GetEntryDate();
            
            // The order type is FactorForosh or FactorKharid when isBargasht is false, and
            // BargashtForosh or BargashKharid when it is true, with IsForosh choosing between the
            // two. The delivery date is the latest item date from getOverallDeliveryDate.
            var orderID = CurrentOrderObject.insert(nudFactorID.Value.ToString(),
                !isBargasht ? IsForosh ? orderTypeEnum.FactorForosh : orderTypeEnum.FactorKharid :
                IsForosh ? orderTypeEnum.BargashtForosh : orderTypeEnum.BargashKharid,
                rdbIsPishFactor.IsChecked, txtOrderTitle.Text, CurrentOrderObject.ENTRY_DATE,
                fadpFactorDate.SelectedDate.Value,
                (int)cmxCustomer.SelectedValue,
                txtExhibitiveName.Text, txtDescriptionInOrder.Text,
                getOverallDeliveryDate(),
                txtDeliveryAddress.Text, chxTransfeeItSelf.Checked, txtDeliveryName.Text, txtDeliveryTel.Text,
                txtdeliverymoreDetails.Text, false, txtEzafatPrice.decimal_number,
                CurrentOrderObject.OVERALL_ITEMS_PPRICES, txtKasr100.decimal_number,
                txtOverallOrderServicesPrice.decimal_number, txtDiscount.decimal_number,
                txtOverallOrderPrice.decimal_number,
                orderStatusEnum.New, Convert.ToInt32(cmxRoundUntil.Text == ""
                ? "100"
                : cmxRoundUntil.Text), -1, (int?)cmxAcceptType.SelectedValue ?? -1,
                (int?)cmxDeliveryType.SelectedValue ?? -1, txtOverallDiscountPercent.decimal_number, 0, false,
                txtAvarezPercent.decimal_number, txtAvarezPrice.decimal_number, IsKharid?chxConsiderTaxAsHazine.Checked: false, txtOrderPersonTel.Text, TelegramStatusEnum.Ignore,
                false, rdbIsPishFactor.IsChecked ? InquiryStatusEnum.Pending : InquiryStatusEnum.None);

            insertOrderKeyWords(orderID);
            orderLogClass.insertOrderLog(orderID, refTypeEnum.Order, orderStatusEnum.New);
            return orderID;
        }

        /// <summary>
        /// Inserts one keyword row for each tag item, using the tag text. Duplicate tags are stored
        /// once each.
        /// </summary>
        private void insertOrderKeyWords(int _orderID)
        {
            foreach (var item in rlvTags.Items)
            {
                var orderKeyWordClass = new orderKeyWordClass();
                orderKeyWordClass.insert(_orderID, item.Text);
            }
        }

        /// <summary>
        /// Inserts every item in CurrentOrderObject under the given order, along with the item's
        /// child rows and designs. It then recomputes the order status from its items. When
        /// mergeOne is true, each item keeps its own ENTRY_DATE; otherwise, every item gets the
        /// value from GetEntryDate.
        /// </summary>
        private void insertOrderItems(int _orderID,bool mergeOne = false)
        {
            // This is read once before the loop, so every item uses the same default-flow
            // decision.
            UpdateDefaultFlowProcess updateneedDefault = getUpdateDefaultNeed();
            var progress = new OrderSaveProgress(this, CurrentOrderObject.ORDER_ITEMS.Count);
            try
            {
                CurrentOrderObject.ORDER_ITEMS.ForEach((oic) =>
                {
                    // The progress display advances before each insert. The finally block below
                    // disposes it even when an insert throws partway through the list.
                    progress.Step();
                    var orderItemID = oic.insert(
                        _orderID,
                        !isBargasht ? IsForosh ? orderTypeEnum.FactorForosh : orderTypeEnum.FactorKharid :
                            IsForosh ? orderTypeEnum.BargashtForosh : orderTypeEnum.BargashKharid,
                        oic.STORE_ID, oic.DEVICE_ID, oic.RASTE, oic.GROUP_ID, oic.KALA_ID, oic.CAPTION,
                        oic.QTY, oic.TIRAJ, oic.QTY_IN_SANAD, oic.DEFAULT_PAPER_SIZE_ID, oic.WIDTH, oic.HEIGHT,
                        oic.METRAJ_MORABA, oic.IS_CM, oic.ROO, oic.GOOSHEHA, oic.GHATE_KALA_ID,
                        oic.RELATED_DESIGNER, oic.RELATE_TO_JELD, oic.DESCRIPTION, oic.DELIVERY_DATE,
                        oic.VAHED_PRICE, oic.OVERALL_KALA_PRICE, oic.OVERALL_SERVICES_PRICE,
                        oic.OVERALL_DESIGN_PRICE, oic.OVERALL_PRICE, orderStatusEnum.New, oic.ROUND_TO_ONE_METER,
                        oic.HAVE_PARTNER ? oic.RELATED_PARTNER_ID : -1, oic.FORM_NUMBER, oic.DISCOUNT_PERCENT,
                        oic.DISCOUNT_AMOUNT, oic.HAVE_PARTNER, oic.HAVE_PARTNER ? oic.BUY_PRICE : 0,
                        oic.HAVE_PARTNER ? oic.OVERALL_BUY_PRICE : 0, oic.USER_ID, -1, oic.IS_ONLINE, 0,
                        oic.STUFF_TYPE, oic.SELECTED_VAHED_ID, oic.LatValue, oic.OVERALL_PROPERTY_ADDED_PRICE,
                        oic.RoundDimensionToInCM, oic.VatPercent, oic.VatPrice, mergeOne ? oic.ENTRY_DATE : GetEntryDate());
                    // The previous ID is saved in OLD_ID before oic.ID is overwritten with the new
                    // database ID, so the old and new rows stay linked.
                    oic.OLD_ID = oic.ID;
                    oic.ID = orderItemID;
                    //پروپرتی های قابل انتخاب برای آیتم سفارش
                    var tableRefIDPropertyClass = new tableRefIDPropertyClass();
                    // Every child save below uses the new oic.ID, so these calls must come after
                    // the reassignment above.
                    tableRefIDPropertyClass.insertValues(oic.PropertyValueList, refTypeEnum.OrderItem,
                        oic.ID);
                    var tableRefIDAvcPricingBus = new GalrelorHelper.Business.BusinessObject.tableRefIDAvcPricingBus();
                    tableRefIDAvcPricingBus.InsertUpdate(oic.IntervalList, refTypeEnum.OrderItem, oic.ID);
                    var combinedPropertyRefIDPricingBus = new CombinedPropertyRefIDPricingBus();
                    combinedPropertyRefIDPricingBus.Save(oic.ID, (int)refTypeEnum.OrderItem, oic.CombinedPricingList);
                    insertOrderItemFiles(oic);
                    insertOrderItemServices(oic);

                    orderLogClass.insertOrderLog(orderItemID, refTypeEnum.OrderItem, orderStatusEnum.New);
                    if (updateneedDefault != UpdateDefaultFlowProcess.None)
                        UpdateOrderItemDefaultFlowProcess(oic);
                    // Only designs not marked NEED_REMOVE are inserted. Designs marked for removal
                    // are simply left out of the new item.
                    if (oic.ORDER_ITEM_DESIGNS.Any(oidc => oidc.NEED_REMOVE == false))
                    {
                        List<orderItemDesignClass> usedDesignsList =
                            oic.ORDER_ITEM_DESIGNS.Where(oid => !oid.NEED_REMOVE).ToList();
                        usedDesignsList.ForEach(oidc =>
                        {
                            oidc.insert(oic.ID, oidc.GROUP_ID, oidc.KALA_ID, oidc.CAPTION,
                                oidc.QTY, oidc.DEFAULT_PAPER_SIZE_ID, oidc.WIDTH, oidc.HEIGHT,
                                oidc.IS_CM, oidc.RELATED_DESIGNER, oidc.DESCRIPTION,
                                oidc.IS_RELATE_TO_DESIGN_ORDER_ITEM, oidc.DESIGN_ORDER_ITEM,
                                oidc.VAHED_PRICE, oidc.OVERALL_PRICE,
                                oidc.DELIVERY_DATE, oidc.VatPrice, oidc.VatPercent);
                        });
                    }
                });
            }
            finally
            {
                progress.Dispose();
            }

            // This runs once after all items are in, so the order status reflects the complete
            // item set.
            OrderBusBase.GetInstance().UpdateOrderStatusBasedOnOrderItems(_orderID, mainDataBase.GlobalUserID);
        }

        /// <summary>
        /// Inserts every service of a newly inserted item under oic.ID. The new service ID and
        /// REF_ID are written back, and then property values, interval pricing and combined pricing
        /// are saved under that service ID.
        /// </summary>
        private void insertOrderItemServices(orderItemsClass oic)
        {
            var tableRefIDProperty = new tableRefIDPropertyClass();
            var tableRefIDPrice = new GalrelorHelper.Business.BusinessObject.tableRefIDAvcPricingBus();
            var combinedPropertyRefIDPricingBus = new CombinedPropertyRefIDPricingBus();
            foreach (var item in oic.ORDER_ITEM_SERVICES)
            {
                var id = item.insert(oic.ID, refTypeEnum.OrderItem, item.RASTE, item.GROUP_ID, item.SERVICE_ID,
                    item.QTY, item.DESCRIPTION, item.VAHED_PRICE, item.VAHED_PERCENT, item.OVERALL_PRICE,
                    item.HAVE_PARTNER ? item.RELATED_PARTNER_ID : -1, item.HAVE_PARTNER,
                    item.HAVE_PARTNER ? item.BUY_PRICE : 0,
                    item.HAVE_PARTNER ? item.OVERALL_BUY_PRICE : 0, item.IS_ONLINE, item.ServiceCaption,
                    item.RoundToOneMeter, item.LockQtyToProduct, item.VatPercent, item.VatPrice);
                item.ID = id;
                item.REF_ID = oic.ID;
                tableRefIDProperty.insertValues(item.PropertyValueList, refTypeEnum.OrderItemService, item.ID);
                tableRefIDPrice.InsertUpdate(item.IntervalList, refTypeEnum.OrderItemService, item.ID);
                combinedPropertyRefIDPricingBus.Save(item.ID, (int)refTypeEnum.OrderItemService, item.CombinedPricingList);
            }

            // After the loop, one audit entry per item records the session, the form name and the
            // full service list. It is logged against the item ID with the FinishOrRepeatOrder
            // type.
            dynamic expando = new System.Dynamic.ExpandoObject();
            expando.SessionID = SessionID;
            expando.FormName = this.Name;
            expando.ORDER_ITEM_SERVICES = oic.ORDER_ITEM_SERVICES;
            var paramSB = AuditLogOperationInfo.getMethodSignaturs();
            AuditLogOperationInfo.SaveLog(AuditLogOperationInfo.AuditLogType.FinishOrRepeatOrder,
                oic.ID, (int)refTypeEnum.OrderItem, (object)expando, SessionID, paramSB);

        }
    }
}
