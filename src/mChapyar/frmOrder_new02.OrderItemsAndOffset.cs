/*
 * Saves an order entered on this form and keeps the form's order fields in step with the user's
 * choices. insertOrderSpecifications writes the order header from the form controls, then its
 * keyword tags and an "added" log entry, and returns the new order id. insertOrderItems takes an
 * order id, such as that one, and walks order.ORDER_ITEMS. For each item it inserts the item row,
 * swaps the item's in-memory IDs for the new database ids, and then writes the item's files,
 * services, offset parameters (with extra colours and plates) and designs, all of which read those
 * new ids. The clear region resets the form to one blank item and the next factor number. The
 * delivery and customer handlers fill delivery fields and push the chosen person into the pricing
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mChapyar.user_control;
using Telerik.WinControls.UI;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System.Linq;
using mChapyar.user_control.Paper;
using mChapyar.frmOrderThings;
using BELNOREL.UserControls.InheritedControls;
namespace mChapyar
{
    public partial class frmOrder_new02 : RadForm
    {
        #region insert
        /// <summary>
        /// Builds the order header from the form and returns the id that order.insert gives back.
        /// The order type comes from two flags: for example, isBargasht true with IsSellOrder true
        /// gives bargashtSell, and both false gives buy. Several columns are written as fixed
        /// starting values (zero prices, false flags, -1 ids, Initiator telegram status, added
        /// status) rather than read from controls.
        /// </summary>
        int insertOrderSpecifications()
        {
            DateTime dtOrder = fadpEntryDate.SelectedDate.Value;
            // ROUND_UNTIL falls back to "100" when the combo text is empty, and any other
            // non-numeric text makes Convert.ToInt32 throw. A null accept type or delivery type is
            // stored as -1. CONSIDER_TAX_AS_HAZINE is read from its checkbox only for buy-side
            // orders and is always false for sell orders. fkPersonId unboxes SelectedValue
            // directly, so a customer must be selected before this call.
            int _orderId =
                order.insert(
                    nudFactorID.Value.ToString(),
                    isBargasht ? (IsSellOrder ? orderTypeEnum.bargashtSell : orderTypeEnum.bargashtBuy) : (IsSellOrder ? orderTypeEnum.sell : orderTypeEnum.buy),
                    rdbIsPishFactor.IsChecked,
                    txtOrderTitle.Text,
                    dtOrder,
                    WRITE_DATE: fadpFactorDate.SelectedDate.Value,
                    fkPersonId: (int)cmxCustomer.SelectedValue,
                    exhibitiveName: txtExhibitiveName.Text,
                    description: txtDescriptionInOrder.Text,
                    overall_delivery_date: getOverallDeliveryDate(),
                    DELIVERY_ADDRESS: txtDeliveryAddress.Text,
                    CUSTOMER_DELIVER: chxTransfeeItSelf.Checked,
                    DELIVERER_NAME: txtDeliveryName.Text,
                    DELIVERER_TEL: txtDeliveryTel.Text,
                    DELIVERY_DETAILS: txtdeliverymoreDetails.Text,
                    SELLER_TEL: 0,
                    IS_ACCEPTED_BUY: false,
                    PAPERS_PRICE: 0,
                    EZAFAT: txtEzafatPrice.decimal_number,
                    OVERALL_PRICE_ITEMS: txtOverallItemsPrices.decimal_number,
                    KASR_100:
                        txtKasr100.decimal_number,
                    OVERALL_PRICE_SERVICES:
                        txtOverallOrderServicesPrice.decimal_number,
                    ORDER_DISCOUNT:
                        txtDiscount.decimal_number,
                    FAKTOR_PRICE:
                        txtOverallOrderPrice.decimal_number,
                    STATUS: orderStatusEnum.added,
                    ROUND_UNTIL: System.Convert.ToInt32(cmxRoundUntil.Text == "" ? "100" : cmxRoundUntil.Text),
                    notOrderDescription: -1,
                    ACCEPTED_PIBLIC_WAY_NUMBER: (int?)cmxAcceptType.SelectedValue ?? -1,
                    DELIVERY_TYPE: (int)(cmxDeliveryType.SelectedValue ?? -1),
                    ORDER_DISCOUNT_PERCENT: txtOverallDiscountPercent.decimal_number,
                    PAYMENT_SALE_PERSON_ID: 0,
                    PAYMENT_COLLECTOR_PRIZE: decimal.Zero,
                    REQURED_STORE_AMOUNT: decimal.Zero,
                    IS_COLLECTED_FROM_STORE: false,
                    VAT_PERCENT: txtVatPercent.decimal_number,
                    VAT: txtVatPrice.decimal_number,
                    AVAREZ_PERCENT: txtAvarezPercent.decimal_number,
                    AVAREZ: txtAvarezPrice.decimal_number,
                    CONSIDER_TAX_AS_HAZINE: (!IsSellOrder)? chxConsiderTaxAsHazine.Checked : false,
                    orderPersonTel: txtOrderPersonTel.Text,
                    TELEGRAM_STATUS: TelegramStatusEnum.Initiator,
                    rptStop: false,
                    Photographer: -1,
                    IsOnline: false);
            // Keywords and the log row are written after the header because both need the new
            // _orderId.
            insertOrderKeyWords(_orderId);
            orderLogClass.insertOrderLog(_orderId, refTypeEnum.factorOrder, orderStatusEnum.added);
            return _orderId;
        }

        /// <summary>
        /// Returns the latest of the server's current time and every item's DELIVERY_DATE, so the
        /// result is never earlier than now. For example, with now on the 10th and items due on the
        /// 8th and the 15th, the loop moves to the 15th. If every item is already past, or the list
        /// is empty, the server time is returned.
        /// </summary>
        private DateTime getOverallDeliveryDate()
        {
            DateTime dtOverAll = dataBaseUtils.get_server_current_dateTime();
            foreach (orderItemsClass oi in order.ORDER_ITEMS)
            {
                if (oi.DELIVERY_DATE > dtOverAll)
                    dtOverAll = oi.DELIVERY_DATE;
            }
            return dtOverAll;
        }

        /// <summary>
        /// Writes one keyword row per tag shown in rlvTags, using the tag text as it appears. No
        /// check is made for duplicate tags, so each entry in the list becomes its own row.
        /// </summary>
        private void insertOrderKeyWords(int _orderID)
        {
            foreach (ListViewDataItem lvi in rlvTags.Items)
            {
                orderKeyWordClass orderKeyWord = new orderKeyWordClass();
                orderKeyWord.insert(
                    _orderID,
                    lvi.Text,
                    false);
            }
        }
        /// <summary>
        /// Inserts every item of the in-memory order under _orderID, using the same order-type
        /// mapping as the header. mergeOne true skips the step that moves new sell items straight
        /// into the first process. Any exception is logged under insertOrderItems and rethrown to
        /// the caller.
        /// </summary>
        private void insertOrderItems(int _orderID, bool mergeOne = false)
        {
            try
            {
                foreach (orderItemsClass oic in order.ORDER_ITEMS)
                {
                    // Partner id, buy price and overall buy price are sent only when HAVE_PARTNER
                    // is set; otherwise -1 and zero are stored. The status is always added and
                    // LAST_PROCESS_ID is -1. The item's ENTRY_DATE goes into the slot marked as
                    // the last update date.
                    int _orderItem_id = oic.insert(
                        _orderID,
                        isBargasht ? (IsSellOrder ? orderTypeEnum.bargashtSell : orderTypeEnum.bargashtBuy) : (IsSellOrder ? orderTypeEnum.sell : orderTypeEnum.buy),
                        oic.STORE_ID,//SENDER_STORE_ID
                        oic.DEVICE_ID,//PRINT_DEVICE_ID
                        oic.RASTE,
                        oic.GROUP_ID,
                        oic.KALA_ID,
                        oic.CAPTION,
                        oic.QTY,
                        oic.TIRAJ,
                        oic.QTY_IN_SANAD,
                        oic.DEFAULT_PAPER_SIZE_ID,
                        oic.WIDTH,
                        oic.HEIGHT,
                        oic.METRAJ_MORABA,
                        oic.IS_CM,
                        oic.ROO,
                        oic.GOOSHEHA,
                        oic.GHATE_KALA_ID,
                        oic.RELATED_DESIGNER,
                        oic.RELATE_TO_JELD,
                        oic.DESCRIPTION,
                        oic.DELIVERY_DATE,

                        oic.VAHED_PRICE,
                        oic.OVERALL_KALA_PRICE,
                        oic.OVERALL_SERVICES_PRICE,
                        oic.OVERALL_DESIGN_PRICE,
                        oic.OVERALL_PRICE,
                        orderStatusEnum.added,//STATUS

                        oic.ROUND_TO_ONE_METER,
                        oic.HAVE_PARTNER ? oic.RELATED_PARTNER_ID : -1,
                        oic.FORM_NUMBER,
                        oic.DISCOUNT_PERCENT,
                        oic.DISCOUNT_AMOUNT,
                        oic.HAVE_PARTNER,
                        oic.HAVE_PARTNER ? oic.BUY_PRICE : decimal.Zero,
                        oic.HAVE_PARTNER ? oic.OVERALL_BUY_PRICE : decimal.Zero,
                        oic.USER_ID,
                        /*LAST_PROCESS_ID*/-1,
                        oic.IS_ONLINE,/*IS_ONLINE*/
                        oic.OVERALL_OFFSET_PRICE,
                        oic.STUFF_TYPE,
                        oic.SELECTED_VAHED_ID,
                        oic.ENTRY_DATE,/*LAST_UPDATE_DATE*/
                        PROPERTY_ID: -1,
                        callWebServices: false);

                    // The old in-memory id is kept in OLD_ID before ID and ORDER_ID are replaced
                    // with the database values. This swap must come before the calls below,
                    // because files, services, offset parameters and designs all take oic.ID and
                    // oic.ORDER_ID as their parent keys.
                    oic.OLD_ID = oic.ID;
                    oic.ID = _orderItem_id;//for making realtion item files to orderItems
                    oic.ORDER_ID = _orderID;//for making realtion item files to orderItems

                    insertOrderItemFiles(oic);

                    insertOrderItemServices(oic);

                    // Runs after the item id is known, since the offset row and its colour and
                    // plate rows are keyed on it.
                    UpdateOrderItemOffsetParameter(oic);
                    orderLogClass.insertOrderLog(_orderItem_id, refTypeEnum.orderItems, orderStatusEnum.added);
                    // When mergeOne is false, the config flag is on, the order is a non-return
                    // sell and it is not a pre-invoice, the row just inserted is moved on at once.
                    // Its status column is set to 1 and its lastProcessID to
                    // config.FIRST_PROCESS_ID, which overwrites the added status written by the
                    // insert.
                    if (!mergeOne)
                    {

                        if (config.ALWAYS_PREPARING_STATUS_AT_FIRST)
                        {
                            if (IsSellOrder && !isBargasht)
                            {
                                if (!rdbIsPishFactor.IsChecked)
                                {
                                    oic.updateColumnRelateToColumn(orderItemsEnum.status.ToString(), orderItemsEnum.id.ToString(), 1, _orderItem_id, false, false);
                                    oic.updateColumnRelateToColumn(orderItemsEnum.lastProcessID.ToString(), orderItemsEnum.id.ToString(), config.FIRST_PROCESS_ID, _orderItem_id, false, false);

                                }
                            }
                        }
                    }

                    // Designs are written only for items that carry any, after the item id has
                    // been replaced.
                    if (oic.ORDER_ITEM_DESIGNS.Count > 0)
                    {
                        insertOrderItemRelatedDesigns(oic);
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.insertOrderItems, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Saves the offset-print settings of an item, but only for items whose KALA_ID is -1;
        /// items with a goods id skip everything here. The parameter object first takes the item's
        /// current ORDER_ID, ID and CAPTION, so the extra-colour and plate rows written afterwards
        /// link to the right item. An exception is logged under its own sub-error and rethrown.
        /// </summary>
        void UpdateOrderItemOffsetParameter(orderItemsClass oic)
        {
            try
            {
                if (oic.KALA_ID == -1)
                {
                    oic.OrderItemOffsetParameter.ORDER_ID = oic.ORDER_ID;
                    oic.OrderItemOffsetParameter.ORDER_ITEM_ID = oic.ID;
                    oic.OrderItemOffsetParameter.ORDER_ITEM_CAPTION = oic.CAPTION;
                    // A parameter ID of -1 marks a row not yet stored, so it is inserted and the
                    // returned id is kept on the object. Any other ID is updated in place with the
                    // same set of values.
                    if (oic.OrderItemOffsetParameter.ID == -1)
                    {
                        // The colour counts for the two sides are sent as the sizes of the Roo1
                        // and Roo2 extra-colour lists. The design and service summary strings come
                        // from the item itself, not from the parameter object.
                        oic.OrderItemOffsetParameter.ID = oic.OrderItemOffsetParameter.insert(
                            oic.ORDER_ID,
                            oic.ID,
                            oic.CAPTION,
                            oic.OrderItemOffsetParameter.FINAL_WIDTH,
                            oic.OrderItemOffsetParameter.FINAL_HEIGHT,
                            oic.OrderItemOffsetParameter.NUMBER_OF_PAGE,
                            oic.OrderItemOffsetParameter.TIRAJ,
                            oic.OrderItemOffsetParameter.ROO1_COLOR_C,
                            oic.OrderItemOffsetParameter.ROO1_COLOR_M,
                            oic.OrderItemOffsetParameter.ROO1_COLOR_Y,
                            oic.OrderItemOffsetParameter.ROO1_COLOR_K,
                            oic.OrderItemOffsetParameter.ROO1_HAVE_EXTRA_COLOR,
                            oic.OrderItemOffsetParameter.ROO_MODE,/*ROO_MODE*/
                            oic.OrderItemOffsetParameter.DOROO_TYPE,/*DOROO_TYPE*/
                            oic.OrderItemOffsetParameter.ROO2_COLOR_C,
                            oic.OrderItemOffsetParameter.ROO2_COLOR_M,
                            oic.OrderItemOffsetParameter.ROO2_COLOR_Y,
                            oic.OrderItemOffsetParameter.ROO2_COLOR_K,
                            oic.OrderItemOffsetParameter.ROO2_HAVE_EXTRA_COLOR,
                            oic.OrderItemOffsetParameter.SELECTED_FORM_ID,
                            oic.OrderItemOffsetParameter.INSIDE_FORM_COUNT,
                            oic.OrderItemOffsetParameter.PAPER_ID,
                            oic.OrderItemOffsetParameter.PAPER_COUNT,
                            oic.OrderItemOffsetParameter.PERTI_PERCENT,
                            oic.OrderItemOffsetParameter.PERTI_COUNT,
                            oic.OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT,
                            oic.OrderItemOffsetParameter.SELECTED_PAPER_VAHED_ID,
                            oic.OrderItemOffsetParameter.IS_FROM_STORE,
                            oic.OrderItemOffsetParameter.IS_IMMEDIATE_BUY,
                            oic.OrderItemOffsetParameter.FROM_STORE_ID,
                            oic.OrderItemOffsetParameter.IMMEDIATE_STORE_ID,
                            oic.OrderItemOffsetParameter.HAVE_PAPER_PARTNER,
                            oic.OrderItemOffsetParameter.PAPER_PARTNER_ID,
                            oic.OrderItemOffsetParameter.PAPER_BUY_VAHED_PRICE,
                            oic.OrderItemOffsetParameter.PAPER_BUY_OVERALL_PRICE,
                            oic.OrderItemOffsetParameter.MARGIN_TOP,
                            oic.OrderItemOffsetParameter.MARGIN_RIGHT,
                            oic.OrderItemOffsetParameter.MARGIN_LEFT,
                            oic.OrderItemOffsetParameter.MARGIN_BOTTOM,
                            oic.OrderItemOffsetParameter.MARGIN_GAP,
                            oic.OrderItemOffsetParameter.PAPER_VAHED_PRICE,
                            oic.OrderItemOffsetParameter.PAPER_DISCOUNT_PERCENT,
                            oic.OrderItemOffsetParameter.PAPER_DISCOUNT,
                            oic.OrderItemOffsetParameter.OVERALL_PAPER_PRICE,
                            oic.OrderItemOffsetParameter.OVERALL_ZINK_PRICE,
                            oic.OrderItemOffsetParameter.OVERALL_PRINT_PRICE,
                            oic.OrderItemOffsetParameter.OVERALL_DESIGN_PRICE,
                            oic.OrderItemOffsetParameter.OVERALL_ITEM_SERVICES_PRICE,
                            oic.OrderItemOffsetParameter.OVERALL_OFFSET_PRICE,
                            oic.OrderItemOffsetParameter.FORM_WIDTH,
                            oic.OrderItemOffsetParameter.FORM_HEIGHT,
                            oic.OrderItemOffsetParameter.NumberOfMainColor_roo1,
                            oic.OrderItemOffsetParameter.NumberOfMainColor_roo2,
                            oic.OrderItemOffsetParameter.Roo1_ExtraColors.Count,
                            oic.OrderItemOffsetParameter.Roo2_ExtraColors.Count,
                            oic.OrderItemOffsetParameter.PrintParameter_String,
                            oic.OrderItemOffsetParameter.PaperDetails_String,
                            oic.OrderItemOffsetParameter.FormDetails_String,
                            oic.OrderItemOffsetParameter.ZinkDetails_String,
                            oic.DesignDetails_String,
                            oic.ServiceDetails_String,
                            oic.OrderItemOffsetParameter.LR_PADDING,
                            oic.OrderItemOffsetParameter.UB_PADDING,
                            oic.OrderItemOffsetParameter.HAS_SUPERVISOR,
                            oic.OrderItemOffsetParameter.COLOR_TYPE_BASED_ON,
                            false);
                    }
                    else
                    {
                        // This uses the same field list as the insert above, keyed on the existing
                        // parameter ID.
                        oic.OrderItemOffsetParameter.update(
                            oic.OrderItemOffsetParameter.ID,
                            oic.ORDER_ID,
                            oic.ID,
                            oic.CAPTION,
                            oic.OrderItemOffsetParameter.FINAL_WIDTH,
                            oic.OrderItemOffsetParameter.FINAL_HEIGHT,
                            oic.OrderItemOffsetParameter.NUMBER_OF_PAGE,
                            oic.OrderItemOffsetParameter.TIRAJ,
                            oic.OrderItemOffsetParameter.ROO1_COLOR_C,
                            oic.OrderItemOffsetParameter.ROO1_COLOR_M,
                            oic.OrderItemOffsetParameter.ROO1_COLOR_Y,
                            oic.OrderItemOffsetParameter.ROO1_COLOR_K,
                            oic.OrderItemOffsetParameter.ROO1_HAVE_EXTRA_COLOR,
                            oic.OrderItemOffsetParameter.ROO_MODE,/*ROO_MODE*/
                            oic.OrderItemOffsetParameter.DOROO_TYPE,
                            oic.OrderItemOffsetParameter.ROO2_COLOR_C,
                            oic.OrderItemOffsetParameter.ROO2_COLOR_M,
                            oic.OrderItemOffsetParameter.ROO2_COLOR_Y,
                            oic.OrderItemOffsetParameter.ROO2_COLOR_K,
                            oic.OrderItemOffsetParameter.ROO2_HAVE_EXTRA_COLOR,
                            oic.OrderItemOffsetParameter.SELECTED_FORM_ID,
                            oic.OrderItemOffsetParameter.INSIDE_FORM_COUNT,
                            oic.OrderItemOffsetParameter.PAPER_ID,
                            oic.OrderItemOffsetParameter.PAPER_COUNT,
                            oic.OrderItemOffsetParameter.PERTI_PERCENT,
                            oic.OrderItemOffsetParameter.PERTI_COUNT,
                            oic.OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT,
                            oic.OrderItemOffsetParameter.SELECTED_PAPER_VAHED_ID,
                            oic.OrderItemOffsetParameter.IS_FROM_STORE,
                            oic.OrderItemOffsetParameter.IS_IMMEDIATE_BUY,
                            oic.OrderItemOffsetParameter.FROM_STORE_ID,
                            oic.OrderItemOffsetParameter.IMMEDIATE_STORE_ID,
                            oic.OrderItemOffsetParameter.HAVE_PAPER_PARTNER,
                            oic.OrderItemOffsetParameter.PAPER_PARTNER_ID,
                            oic.OrderItemOffsetParameter.PAPER_BUY_VAHED_PRICE,
                            oic.OrderItemOffsetParameter.PAPER_BUY_OVERALL_PRICE,
                            oic.OrderItemOffsetParameter.MARGIN_TOP,
                            oic.OrderItemOffsetParameter.MARGIN_RIGHT,
                            oic.OrderItemOffsetParameter.MARGIN_LEFT,
                            oic.OrderItemOffsetParameter.MARGIN_BOTTOM,
                            oic.OrderItemOffsetParameter.MARGIN_GAP,
                            oic.OrderItemOffsetParameter.PAPER_VAHED_PRICE,
                            oic.OrderItemOffsetParameter.PAPER_DISCOUNT_PERCENT,
                            oic.OrderItemOffsetParameter.PAPER_DISCOUNT,
                            oic.OrderItemOffsetParameter.OVERALL_PAPER_PRICE,
                            oic.OrderItemOffsetParameter.OVERALL_ZINK_PRICE,
                            oic.OrderItemOffsetParameter.OVERALL_PRINT_PRICE,
                            oic.OrderItemOffsetParameter.OVERALL_DESIGN_PRICE,
                            oic.OrderItemOffsetParameter.OVERALL_ITEM_SERVICES_PRICE,
                            oic.OrderItemOffsetParameter.OVERALL_OFFSET_PRICE,
                            oic.OrderItemOffsetParameter.FORM_WIDTH,
                            oic.OrderItemOffsetParameter.FORM_HEIGHT,
                            oic.OrderItemOffsetParameter.NumberOfMainColor_roo1,
                            oic.OrderItemOffsetParameter.NumberOfMainColor_roo2,
                            oic.OrderItemOffsetParameter.Roo1_ExtraColors.Count,
                            oic.OrderItemOffsetParameter.Roo2_ExtraColors.Count,
                            oic.OrderItemOffsetParameter.PrintParameter_String,
                            oic.OrderItemOffsetParameter.PaperDetails_String,
                            oic.OrderItemOffsetParameter.FormDetails_String,
                            oic.OrderItemOffsetParameter.ZinkDetails_String,
                            oic.DesignDetails_String,
                            oic.ServiceDetails_String,
                            oic.OrderItemOffsetParameter.LR_PADDING,
                            oic.OrderItemOffsetParameter.UB_PADDING,
                            oic.OrderItemOffsetParameter.HAS_SUPERVISOR,
                            oic.OrderItemOffsetParameter.COLOR_TYPE_BASED_ON,
                            false);
                    }

                    // Extra colours and plates are saved only after the parameter row has an ID,
                    // because the colour rows take oiopc.ID as their parent and both use its
                    // ORDER_ID and ORDER_ITEM_ID.
                    UpdateOrderItemOffsetExtraColor(oic.OrderItemOffsetParameter);

                    UpdateOrderItemOffsetLithography(oic.OrderItemOffsetParameter);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.UpdateOrderItemOffsetParameter, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Inserts plate rows whose ID is -1 and keeps their new ids. Other rows are updated using
        /// the ORDER_ID and ORDER_ITEM_ID of the settings object.
        /// </summary>
        private void UpdateOrderItemOffsetLithography(OrderItemOffsetParameterClass oiopc)
        {
            try
            {
                // Each plate row is handled on its own, so a list can mix new and existing rows.
                foreach (OrderItemLithographyNewClass oilc in oiopc.LithographyList)
                {
                    if (oilc.ID == -1)
                    {
                        // The returned id is stored on the row, so saving the same list again
                        // updates the row instead of adding another one.
                        oilc.ID = oilc.insert(
                            oiopc.ORDER_ID,
                            oiopc.ORDER_ITEM_ID,
                            oiopc.ORDER_ITEM_CAPTION,
                            oilc.LITHOGRAPHY_ID,
                            oilc.LITHOGRAPHY_NAME,
                            oilc.ZINK_PREPARATION_TYPE,
                            oilc.WIDTH,
                            oilc.HEIGHT,
                            oilc.DESCRIPTION,
                            oilc.QTY,
                            oilc.TIRAJ,
                            oilc.VAHED_PRICE,
                            oilc.OVERALL_PRICE,
                            oilc.HAVE_PARTNER,
                            oilc.PARTNER_ID,
                            oilc.VAHED_BUY_PRICE,
                            oilc.OVERALL_BUY_PRICE,
                            oilc.VAHED_PRINT_PRICE,
                            oilc.OVERALL_PRINT_PRICE,
                            oilc.PRINT_HAVE_PARTNER,
                            oilc.PRINT_PARTNER_ID,
                            oilc.PRINT_BUY_PRICE,
                            oilc.PRINT_OVERALL_BUY_PRICE,
                            oilc.ZINK_DISCOUNT_PERCENT,
                            oilc.ZINK_DISCOUNT,
                            oilc.PRINT_DISCOUNT_PERCENT,
                            oilc.PRINT_DISCOUNT,
                            false);
                    }
                    else
                    {
                        // On update the item caption is taken from the plate row's own
                        // ORDER_ITEM_CAPTION, while the insert above takes it from the settings
                        // object.
                        oilc.update(
                            oilc.ID,
                            oiopc.ORDER_ID,
                            oiopc.ORDER_ITEM_ID,
                            oilc.ORDER_ITEM_CAPTION,
                            oilc.LITHOGRAPHY_ID,
                            oilc.LITHOGRAPHY_NAME,
                            oilc.ZINK_PREPARATION_TYPE,
                            oilc.WIDTH,
                            oilc.HEIGHT,
                            oilc.DESCRIPTION,
                            oilc.QTY,
                            oilc.TIRAJ,
                            oilc.VAHED_PRICE,
                            oilc.OVERALL_PRICE,
                            oilc.HAVE_PARTNER,
                            oilc.PARTNER_ID,
                            oilc.VAHED_BUY_PRICE,
                            oilc.OVERALL_BUY_PRICE,
                            oilc.VAHED_PRINT_PRICE,
                            oilc.OVERALL_PRINT_PRICE,
                            oilc.PRINT_HAVE_PARTNER,
                            oilc.PRINT_PARTNER_ID,
                            oilc.PRINT_BUY_PRICE,
                            oilc.PRINT_OVERALL_BUY_PRICE,
                            oilc.ZINK_DISCOUNT_PERCENT,
                            oilc.ZINK_DISCOUNT,
                            oilc.PRINT_DISCOUNT_PERCENT,
                            oilc.PRINT_DISCOUNT,
                            false);
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.UpdateOrderItemOffsetLithography, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Saves the extra colours of both printing sides under the offset parameter row oiopc.ID.
        /// Rows from Roo1_ExtraColors are tagged with side 1 and rows from Roo2_ExtraColors with
        /// side 2. A row with ID -1 is inserted and keeps its new id; any other row is updated.
        /// Only rows still in the lists are touched here.
        /// </summary>
        void UpdateOrderItemOffsetExtraColor(OrderItemOffsetParameterClass oiopc)
        {
            try
            {
                foreach (orderItemOffsetExtraColorClass oioe in oiopc.Roo1_ExtraColors)
                {
                    if (oioe.ID == -1)
                    {
                        // Storing the new id means a later save of the same list takes the update
                        // branch.
                        oioe.ID = oioe.insert(
                            oiopc.ORDER_ID,
                            oiopc.ORDER_ITEM_ID,
                            oiopc.ID,
                            1,
                            oioe.EXTRA_COLOR_ID,
                            oioe.EXTRA_COLOR_NAME,
                            false);
                    }
                    else
                    {
                        oioe.update(
                            oioe.ID,
                            oiopc.ORDER_ID,
                            oiopc.ORDER_ITEM_ID,
                            oiopc.ID,
                            1,
                            oioe.EXTRA_COLOR_ID,
                            oioe.EXTRA_COLOR_NAME,
                            false);
                    }
                }

                // The second side repeats the first loop with side number 2, so oiopc.ID must
                // already be set when this runs.
                foreach (orderItemOffsetExtraColorClass oioe in oiopc.Roo2_ExtraColors)
                {
                    if (oioe.ID == -1)
                    {
                        oioe.ID = oioe.insert(
                            oiopc.ORDER_ID,
                            oiopc.ORDER_ITEM_ID,
                            oiopc.ID,
                            2,
                            oioe.EXTRA_COLOR_ID,
                            oioe.EXTRA_COLOR_NAME,
                            false);
                    }
                    else
                    {
                        oioe.update(
                            oioe.ID,
                            oiopc.ORDER_ID,
                            oiopc.ORDER_ITEM_ID,
                            oiopc.ID,
                            2,
                            oioe.EXTRA_COLOR_ID,
                            oioe.EXTRA_COLOR_NAME,
                            false);
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.UpdateorderItemOffsetExtraColor, ex);
                throw ex;
            }
        }
        /// <summary>
        /// این تابع برای ایجاد طرح های مربوط به هر ایتم محصول می باشد
        /// در این بخش بر هر داشتن رابطه بین طرح و خود ایتم هم در نظر گرفته می شوند </summary>

        void insertOrderItemRelatedDesigns(orderItemsClass oic)
        {
            try
            {
                // Unlike the offset rows, designs are not checked for an ID of -1. Every design in
                // the list is inserted under the item's new id, oic.ID, and the returned id
                // replaces oid.ID.
                foreach (orderItemDesignClass oid in oic.ORDER_ITEM_DESIGNS)
                {
                    oid.ID = oid.insert(
                       oic.ID,
                       oid.GROUP_ID,
                       oid.KALA_ID,
                       oid.CAPTION,
                       oid.QTY,
                       oid.DEFAULT_PAPER_SIZE_ID,
                       oid.WIDTH,
                       oid.HEIGHT,
                       oid.IS_CM,
                       oid.RELATED_DESIGNER,
                       oid.DESCRIPTION,
                       oid.IS_RELATE_TO_DESIGN_ORDER_ITEM,
                       oid.DESIGN_ORDER_ITEM,
                       oid.VAHED_PRICE,
                       oid.OVERALL_PRICE,
                       oid.DELIVERY_DATE,
                       false);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.insertOrderItemRelatedDesigns, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Inserts every service of the item as a child of the new item id, with
        /// refTypeEnum.orderItems as the reference type. The partner id and buy prices are sent
        /// only when HAVE_PARTNER is set. Each new id is written back to the service object, and
        /// failures are logged and rethrown.
        /// </summary>
        private void insertOrderItemServices(orderItemsClass oic)
        {
            try
            {
                foreach (orderItemServicesClass os in oic.ORDER_ITEM_SERVICES)
                {
                    int _orderItemService_id = os.insert(
                        oic.ID,
                        refTypeEnum.orderItems,
                        os.RASTE,
                        os.GROUP_ID,
                        os.SERVICE_ID,
                        os.QTY,
                        os.DESCRIPTION,
                        os.VAHED_PRICE,
                        os.VAHED_PERCENT,
                        os.OVERALL_PRICE,
                        os.HAVE_PARTNER ? os.RELATED_PARTNER_ID : -1,
                        os.HAVE_PARTNER,
                        os.HAVE_PARTNER ? os.BUY_PRICE : decimal.Zero,
                        os.HAVE_PARTNER ? os.OVERALL_BUY_PRICE : decimal.Zero,
                        os.IS_ONLINE,/*IS_ONLINE*/
                        callWebservices: false);
                    os.ID = _orderItemService_id;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.insertOrderItemServices, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Inserts every attached file under the item's new id and stores the returned id on the
        /// file object. This method has no try block, so a failure here reaches the catch in
        /// insertOrderItems and is logged there.
        /// </summary>
        void insertOrderItemFiles(orderItemsClass oic)
        {
            foreach (orderItemFilesClass of in oic.ORDER_ITEM_FILES)
            {
                of.ID = of.insert(
                    oic.ID,
                    of.FILE_NAME,
                    of.FILE_PATH,
                    of.IS_CHAP_ONE,
                    of.IS_SEND_FROM_EMAIL,
                    of.FILE_FORMAT,
                    of.IMAGE_WIDTH,
                    of.IMAGE_HEIGHT,
                    of.IMAGE_HORIZONTAL_RESOLUTION,
                    of.IMAGE_VERTICAL_RESOLUTION,
                    of.IMAGE_MODE,
                    of.THUMBNAIL,
                    of.ALL_SPECIFICATION,
                    of.IS_ONLINE,/*IS_ONLINE*/
                    of.DESCRIPTION,
                    of.TELEGRAM_STATUS,
                    callWebService: false);
            }
        }

        #endregion
        #region clear
        /// <summary>
        /// Resets the form to a fresh order. The delivery, header and total fields are cleared
        /// first. The item list is then replaced with one new item at index 0 before the three
        /// binding sources are pointed at it. The file and service sources bind to that first
        /// item's own lists. ResetBindings(false) makes the bound controls reread the new lists.
        /// The keyword table is refilled at the end.
        /// </summary>
        void clearOrder()
        {
            clearDeliveryDetails();
            clearOrderSpecification();
            clearOverallPrices();
            thisOrderItemIndex = 0;
            order.ORDER_ITEMS = new List<orderItemsClass>();
            order.ORDER_ITEMS.Add(GetNewOrderItem());
            orderItemsBindingSource.DataSource = order.ORDER_ITEMS;
            orderItemsBindingSource.ResetBindings(false);
            orderItemFileBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_FILES;
            orderItemFileBindingSource.ResetBindings(false);
            orderItemServicesBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_SERVICES;
            orderItemServicesBindingSource.ResetBindings(false);
            keywordTableAdapter.Fill(this.chapYarDataSet.keyword);
        }

        /// <summary>
        /// Only these four total boxes are set to "0" here.
        /// </summary>
        private void clearOverallPrices()
        {
            txtEzafatPrice.Text = "0";
            txtOverallItemsPrices.Text = "0";
            txtKasr100.Text = "0";
            txtOverallOrderPrice.Text = "0";
        }

        /// <summary>
        /// A customer value of -1 clears the selection. Both dates take the server's current time,
        /// and the factor number is recomputed for the page's order type.
        /// </summary>
        private void clearOrderSpecification()
        {
            cmxCustomer.SelectedValue = -1;
            txtOrderTitle.Text = "";
            fadpEntryDate.SelectedDate = fadpFactorDate.SelectedDate = dataBaseUtils.get_server_current_dateTime();
            rdbIsFactor.IsChecked = true;
            updateFactorID();
            txtDescriptionInOrder.Text = "";
            rlvTags.Items.Clear();
        }

        /// <summary>
        /// Sets the next factor number to the highest stored FACTOR_ID for this page's order type
        /// plus one; for example, 57 becomes 58. When no maximum is found the number starts at 1.
        /// Exceptions are logged with the show flag set and then swallowed, so the box keeps its
        /// previous value.
        /// </summary>
        private void updateFactorID()
        {
            try
            {
                orderClass oc = new orderClass();
                if (oc.selectMaxFactorID(getPageOrderTypeEnum(), false))
                {
                    nudFactorID.Value = System.Convert.ToInt32(oc.FACTOR_ID) + 1;
                }
                else
                {
                    nudFactorID.Value = 1;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.initializeForm, ex, true);
            }
        }
        /// <summary>
        /// Maps the two page flags to one of four order types. This is the same mapping that the
        /// insert methods build inline.
        /// </summary>
        public orderTypeEnum getPageOrderTypeEnum()
        {
            if (IsSellOrder)
            {
                if (isBargasht)
                    return orderTypeEnum.bargashtSell;
                else
                    return orderTypeEnum.sell;
            }
            else
            {
                if (isBargasht)
                    return orderTypeEnum.bargashtBuy;
                else
                    return orderTypeEnum.buy;
            }
        }
        /// <summary>
        /// Clears the form and leaves submitted false before the form closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            clearOrder();
            submitted = false;
            this.Close();
        }
        #endregion
        #region deliveryDetails;
        /// <summary>
        /// Checking the box fills the delivery fields from the customer or the company; unchecking
        /// clears all four fields.
        /// </summary>
        private void chxCustomerDeliverer_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (chxTransfeeItSelf.Checked)
            {
                updateCustomerDeliveryDetails();
            }
            else
            {
                clearDeliveryDetails();
            }
        }

        void clearDeliveryDetails()
        {
            txtDeliveryName.Text = "";
            txtDeliveryTel.Text = "";
            txtDeliveryAddress.Text = "";
            txtdeliverymoreDetails.Text = "";
        }
        /// <summary>
        /// Does nothing when no customer is chosen (SelectedInt -1). It branches on
        /// order.ORDER_TYPE rather than the page flags. For sell and buy-return orders it fills the
        /// fields from the person record, but only while the checkbox is checked. Every other order
        /// type gets the company details from config whether the box is checked or not.
        /// </summary>
        void updateCustomerDeliveryDetails()
        {
            if (cmxCustomer.SelectedInt != -1)
            {

                if (order.ORDER_TYPE == orderTypeEnum.sell || order.ORDER_TYPE == orderTypeEnum.bargashtBuy)
                {
                    if (chxTransfeeItSelf.Checked)
                    {
                        personClass pc = new personClass();
                        if (pc.select((int)cmxCustomer.SelectedValue, true))
                        {
                            txtDeliveryName.Text = pc.NAME;
                            txtDeliveryTel.Text = pc.FIXED_TEL;
                            txtDeliveryAddress.Text = pc.ADDRESS;
                            // Mobiles are joined with " - " between entries; two numbers A and B
                            // give "A - B". With no mobiles the details box keeps its current
                            // text.
                            string mobile = "";
                            for (int i = 0; i < pc.MOBILES.Count; i++)
                            {
                                mobile += pc.MOBILES[i].MOBILE;
                                if (i != pc.MOBILES.Count - 1)
                                    mobile += " - ";
                            }
                            if (mobile != "")
                                txtdeliverymoreDetails.Text = "موبایل: " + mobile;
                        }
                    }
                }
                else
                {
                    txtDeliveryName.Text = config.COMPANYNAME;
                    txtDeliveryTel.Text = config.COMPANYTEL;
                    txtDeliveryAddress.Text = config.COMPANYADDRESS;
                    txtdeliverymoreDetails.Text = "ایمیل: " + config.COMPANYEMAIL + " / موبایل مدیر: " + config.MANAGERMOBILE;
                }
            }

        }
        #endregion
        #region person
        /// <summary>
        /// A null selection is ignored. Otherwise the chosen person is loaded into order.PERSON,
        /// and the page and remaining-account views are set up for that person.
        /// </summary>
        private void cmxCustomer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmxCustomer.SelectedValue != null)
            {
                int personID = (int)cmxCustomer.SelectedValue;
                //init person based on person_id 
                order.PERSON.select(personID, true);
                initPageRelToPerson(personID);
                initRemainAccount(personID);
                // When companyExhibitiveNAme is set, the display name becomes the person's company
                // name. Otherwise it is blanked, unless clearOrderItemMode is on.
                if (companyExhibitiveNAme)
                {
                    txtExhibitiveName.Text = order.PERSON.COMPANY_NAME;
                }
                else
                {
                    if (!clearOrderItemMode)
                        txtExhibitiveName.Text = "";
                }
                UpdateOrderCart();
                // Both pricing controls are given the same order object before UpdatePriceGroup
                // runs, so their price groups follow the newly selected person.
                uC_pgPapers1.PaperPricingControl.Order = ucPrintPricing.Order = order;
                uC_pgPapers1.PaperPricingControl.UpdatePriceGroup();
                ucPrintPricing.UpdatePriceGroup();

                // The paper-buy control takes the person object and then refreshes its values.
                uC_pgPapers1.BuyPaperControl.Person = order.PERSON;
                uC_pgPapers1.BuyPaperControl.RefreshValues();

                // Item prices are recomputed only when the form's ID is -1. For any other ID the
                // item prices stay as they are.
                if (ID == -1)
                    updateAllPricesInOrderItem(false, false);
            }
        }
        #endregion


    }
}
