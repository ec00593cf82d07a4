/*
 * Saves a quick order's details and its accounting entries. insertOrderItems and
 * insertOrderServices write each order item and order-level service, store the new row ID back on
 * the object, and only then save its property values, interval pricing and combined pricing under
 * that ID. Item inserts also write logs, start workflow or preparing states, and add designs,
 * files and item services. insertOrderTransactions builds one header with six lines for the order,
 * then deletes and rebuilds partner purchase entries for every item and service through
 * insertPartnerKharidTransaction. insertPay opens the payment dialog. Every method reads shared
 * form state: CurrentOrderObject, pageType, isBargasht, the person combo and the entry date and
 * time controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms;
using BELNOREL.IChapyarForms;
using BELNOREL.Enums;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using WelsaNex.ValueObject;
using WelsaNex.Business.BusinessObject;
using GalrelorHelper.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;


namespace BELNOREL.ChapyarForms
{
	public partial class frmQuickOrder : MyRadForm, IPrewarmRefreshable, IPrewarmReplacementRequester, IPrewarmHiddenLoadAware, IPrewarmHiddenStateAware, IOrderFormDiagnosticsHost
	{
		#region Methods
		/// <summary>
		/// Splits signed amounts into bedehkar and bestankar parts, then writes one order header
		/// with six lines plus partner purchase entries. It returns the header tuple that was
		/// passed in, or the new one if tID.Item1 was -1. Because the Obsolete attribute has its
		/// error flag set to true, the compiler rejects any direct call to this method.
		/// </summary>
		[Obsolete("Use TransactionSanadBus.InsertTransactionSanad instead", true)]
		Tuple<int, long> insertOrderTransactions(int ID, Tuple<int, long> tID, decimal amount, decimal rondAmount, decimal discountAmount, bool _notConsider, decimal itemDiscountAmount, decimal vat, decimal avarez)
		{
			try
			{

				#region parameters
				// Each amount has a bedehkar and a bestankar field. In every branch below, at most
				// one field of each pair gets a nonzero value.
				decimal factor_bedehkar = 0, factor_bestankar = 0, round_bedehkar = 0, round_bestankar = 0, discount_bedehkar = 0, discount_bestankar = 0, factor_item_bedehkar = 0, factor_item_bestankar = 0,
					dif_round_bedehkar = 0, dif_round_bestankar = 0, dif_discount_bedehkar = 0, dif_discount_bestankar = 0, dif_vat_bedehkar = 0, dif_vat_bestankar = 0, dif_avarez_bedehkar = 0, dif_avarez_bestankar = 0;

				List<decimal> item_discount_bedehkar = new List<decimal>(), item_discount_bestankar = new List<decimal>();
				// There are four cases: sell or other page type, each either returned (isBargasht)
				// or not. Sell non-return and other-type return use the same mapping for amount,
				// rounding and discount, with negative values going to bedehkar. The other two
				// cases reverse that mapping.
				if (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder)
				{
					if (!isBargasht)
					{
						// Worked example: amount = -500 gives factor_bedehkar 500 and
						// factor_bestankar 0. Amount = 500 gives factor_bestankar 500 and
						// factor_bedehkar 0.
						factor_bedehkar = amount < 0 ? Math.Abs(amount) : 0;
						factor_bestankar = amount > 0 ? amount : 0;
						round_bedehkar = rondAmount < 0 ? Math.Abs(rondAmount) : 0;
						round_bestankar = rondAmount > 0 ? rondAmount : 0;
						discount_bedehkar = discountAmount < 0 ? Math.Abs(discountAmount) : 0;
						discount_bestankar = discountAmount > 0 ? discountAmount : 0;
						foreach (var item in CurrentOrderObject.ORDER_ITEMS.Select(x => x.DISCOUNT_AMOUNT))
						{
							item_discount_bedehkar.Add(item < 0 ? Math.Abs(item) : 0);
							item_discount_bestankar.Add(item > 0 ? item : 0);
						}

						// The factor_item and dif_round/dif_discount values come from the form
						// fields curOverallPrice, currondAmount and curDiscountAmount, not from
						// the parameters. VAT and avarez come from the vat and avarez parameters.
						factor_item_bedehkar = 0;
						factor_item_bestankar = curOverallPrice;
						dif_round_bedehkar = 0;
						dif_round_bestankar = currondAmount;
						dif_discount_bedehkar = 0;
						dif_discount_bestankar = curDiscountAmount;
						dif_vat_bedehkar = 0;
						dif_vat_bestankar = vat;
						dif_avarez_bedehkar = 0;
						dif_avarez_bestankar = avarez;
					}
					else
					{
						// In the returned sell case the direction flips: amount = 500 gives
						// factor_bedehkar 500.
						factor_bedehkar = amount > 0 ? Math.Abs(amount) : 0;
						factor_bestankar = amount < 0 ? amount : 0;
						round_bedehkar = rondAmount > 0 ? Math.Abs(rondAmount) : 0;
						round_bestankar = rondAmount < 0 ? rondAmount : 0;
						discount_bedehkar = discountAmount > 0 ? Math.Abs(discountAmount) : 0;
						discount_bestankar = discountAmount < 0 ? discountAmount : 0;

						foreach (var item in CurrentOrderObject.ORDER_ITEMS.Select(x => x.DISCOUNT_AMOUNT))
						{
							item_discount_bedehkar.Add(item > 0 ? Math.Abs(item) : 0);
							item_discount_bestankar.Add(item < 0 ? item : 0);
						}
						factor_item_bedehkar = curOverallPrice;
						factor_item_bestankar = 0;
						dif_round_bedehkar = currondAmount;
						dif_round_bestankar = 0;
						dif_discount_bedehkar = curDiscountAmount;
						dif_discount_bestankar = 0;
						dif_vat_bedehkar = vat;
						dif_vat_bestankar = 0;
						dif_avarez_bedehkar = avarez;
						dif_avarez_bestankar = 0;
					}
				}
				else
				{
					// On non-sell pages a non-returned order puts vat and avarez on the bedehkar
					// side, while a sell page puts them on bestankar.
					if (!isBargasht)
					{
						factor_bedehkar = amount > 0 ? Math.Abs(amount) : 0;
						factor_bestankar = amount < 0 ? amount : 0;
						round_bedehkar = rondAmount > 0 ? Math.Abs(rondAmount) : 0;
						round_bestankar = rondAmount < 0 ? rondAmount : 0;
						discount_bedehkar = discountAmount > 0 ? Math.Abs(discountAmount) : 0;
						discount_bestankar = discountAmount < 0 ? discountAmount : 0;
						foreach (var item in CurrentOrderObject.ORDER_ITEMS.Select(x => x.DISCOUNT_AMOUNT))
						{
							item_discount_bedehkar.Add(item > 0 ? Math.Abs(item) : 0);
							item_discount_bestankar.Add(item < 0 ? item : 0);
						}

						factor_item_bedehkar = 0;
						factor_item_bestankar = curOverallPrice;
						dif_round_bedehkar = 0;
						dif_round_bestankar = currondAmount;
						dif_discount_bedehkar = 0;
						dif_discount_bestankar = curDiscountAmount;
						dif_vat_bedehkar = vat;
						dif_vat_bestankar = 0;
						dif_avarez_bedehkar = avarez;
						dif_avarez_bestankar = 0;
					}
					else
					{
						factor_bedehkar = amount < 0 ? Math.Abs(amount) : 0;
						factor_bestankar = amount > 0 ? amount : 0;
						round_bedehkar = rondAmount < 0 ? Math.Abs(rondAmount) : 0;
						round_bestankar = rondAmount > 0 ? rondAmount : 0;
						discount_bedehkar = discountAmount < 0 ? Math.Abs(discountAmount) : 0;
						discount_bestankar = discountAmount > 0 ? discountAmount : 0;
						foreach (var item in CurrentOrderObject.ORDER_ITEMS.Select(x => x.DISCOUNT_AMOUNT))
						{
							item_discount_bedehkar.Add(item < 0 ? Math.Abs(item) : 0);
							item_discount_bestankar.Add(item > 0 ? item : 0);
						}

						factor_item_bedehkar = curOverallPrice;
						factor_item_bestankar = 0;
						dif_round_bedehkar = currondAmount;
						dif_round_bestankar = 0;
						dif_discount_bedehkar = curDiscountAmount;
						dif_discount_bestankar = 0;
						// A returned non-sell order puts vat and avarez back on the bestankar
						// side, matching the sell non-return case.
						dif_vat_bedehkar = 0;
						dif_vat_bestankar = vat;
						dif_avarez_bedehkar = 0;
						dif_avarez_bestankar = avarez;
					}

				}

				#endregion

				#region insert transactions
				// The person is loaded from the combo box's selected value. The cast to int throws
				// if no value is selected.
				personClass relatedPerson = new personClass();
				relatedPerson.select((int)cmxPerson.SelectedValue);

				// This reloads the order using the form member this.ID, not the ID parameter. The
				// display number and the item and service lists below are read after this call.
				CurrentOrderObject.select(this.ID);

				// The number shown in descriptions comes from the order's configured numbering,
				// not from the raw ID.
				var orderID = CurrentOrderObject.GetOrderIDBasedOnConfig(CurrentOrderObject);

				// The value -1 means the caller has no header yet, so one is created for the
				// person and order, dated from the entry date picker. A returned Item1 of 0 is
				// treated as a failed insert.
				if (tID.Item1 == -1)
				{
					transactionSanadClass t = new transactionSanadClass();
					tID = t.insert(relatedPerson.ID, ID, refTypeEnum.order, "سفارش شماره " + orderID, fadpEntryDate.SelectedDateTime.Value, 0, false, -1, -1);
					if (tID.Item1 == 0) throw new Exception("خطا در ثبت تراکنش مالی - tID is 0");
				}

				// The invoice account depends on page type and return flag: sell gives foroosh,
				// other gives kharid, and the return versions are bargashtAzForoosh and
				// bargashtAzKharid.
				var factor = DefaultSarfasl.GetSarfaslCode(!isBargasht ?
					(pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder ? sarfasls.foroosh : sarfasls.kharid)
					: (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder ? sarfasls.bargashtAzForoosh : sarfasls.bargashtAzKharid));
				var prepayment = DefaultSarfasl.GetSarfaslCode(pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder ? sarfasls.prepayment_costumer : sarfasls.prepayment_supplier);
				var taxesAccount = DefaultSarfasl.GetSarfaslCode(pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder ? sarfasls.pish_daryaft_vat : sarfasls.pish_pardakht_vat);
				var round = DefaultSarfasl.GetSarfaslCode(sarfasls.rond);
				// The discount line's account depends on order type. Registry and repair orders
				// use one account; every other type uses the counter-sell account.
				var baseAccount = DefaultSarfasl.GetSarfaslCode((CurrentOrderObject.ORDER_TYPE == orderTypeEnum.Registery || CurrentOrderObject.ORDER_TYPE == orderTypeEnum.Repairs) ?
					sarfasls.registry_and_repair_account : sarfasls.counter_sell_account);
				#endregion

				// Each sarfaslClass is loaded by code so that its COL, MOEIN and TAFZILI parts can
				// be passed to the line inserts below.
				transactionSanad_listClass i = new transactionSanad_listClass();
				var selectBestankarSarfasl = new sarfaslClass();
				selectBestankarSarfasl.selectBySarfaslCode(factor);
				var selectRoundingSarfasl = new sarfaslClass();
				selectRoundingSarfasl.selectBySarfaslCode(round);
				var selectDiscountBaseAccountSarfasl = new sarfaslClass();
				selectDiscountBaseAccountSarfasl.selectBySarfaslCode(baseAccount);

				var selectPrepaymentSarfasl = new sarfaslClass();
				selectPrepaymentSarfasl.selectBySarfaslCode(prepayment);

				var selectTaxesSarfasl = new sarfaslClass();
				selectTaxesSarfasl.selectBySarfaslCode(taxesAccount);

				// When _notConsider is set, every existing line referencing this order gets
				// notConsider = true. The list is read before the new lines are inserted, so the
				// new lines are not flagged.
				if (_notConsider)
				{
					#region update transaction units
					transactionSanad_listClass ts = new transactionSanad_listClass();
					ts.openConnection();
					List<transactionSanad_listClass> relatedItems = ts.getList(ts.selectRelToRefID(ID, refTypeEnum.order, -1, -1, "", ""), int.MaxValue, 0, null, false, AccountReportPageType.Transaction, "", null, null, false);
					ts.closeConnection();
					foreach (transactionSanad_listClass relatedItem in relatedItems)
					{
						relatedItem.updateColumn(relatedItem.ID, transactionSanad_listEnum.notConsider.ToString(), true);
					}
					#endregion
				}

				// The invoice account line adds factor, rounding and discount on each side and
				// subtracts VAT and avarez. Example, sell non-return: amount 1000, rounding 0,
				// discount 0, vat 90, avarez 10 gives bestankar 1000 - 90 - 10 = 900 and bedehkar
				// 0.
				i.insert(tID.Item1, selectBestankarSarfasl.COL_CODE, selectBestankarSarfasl.MOEIN_CODE, selectBestankarSarfasl.TAFZILI_CODE, factor,
					 factor_bedehkar + round_bedehkar + discount_bedehkar - dif_vat_bedehkar - dif_avarez_bedehkar, factor_bestankar + round_bestankar + discount_bestankar - dif_vat_bestankar - dif_avarez_bestankar, ID, refTypeEnum.order, relatedPerson.NAME + " - " + CurrentOrderObject.ORDER_TYPE_STRING + " شماره " + orderID, financeType.Generation);
				// The prepayment account line carries the VAT pair, and the next line puts the
				// avarez pair on the tax account. Continuing the example, these lines get
				// bestankar 90 and 10.
				i.insert(tID.Item1, selectPrepaymentSarfasl.COL_CODE, selectPrepaymentSarfasl.MOEIN_CODE, selectPrepaymentSarfasl.TAFZILI_CODE, prepayment,
				  dif_vat_bedehkar, dif_vat_bestankar, ID, refTypeEnum.order, CurrentOrderObject.ORDER_TYPE_STRING + " شماره " + orderID, financeType.Generation);
				i.insert(tID.Item1, selectTaxesSarfasl.COL_CODE, selectTaxesSarfasl.MOEIN_CODE, selectTaxesSarfasl.TAFZILI_CODE, taxesAccount,
					dif_avarez_bedehkar, dif_avarez_bestankar, ID, refTypeEnum.order, CurrentOrderObject.ORDER_TYPE_STRING + " شماره " + orderID, financeType.Generation);
				// The person, rounding and discount lines pass their bestankar value in the
				// bedehkar slot and the reverse, so they mirror the invoice line. The person's
				// account is always chosen as if the order type were Registery.
				var selectpishfactor = relatedPerson.GetProperSarfasl(orderTypeEnum.Registery);
				i.insert(tID.Item1, selectpishfactor.COL_CODE, selectpishfactor.MOEIN_CODE, selectpishfactor.TAFZILI_CODE, selectpishfactor.SARFASL_CODE, factor_bestankar, factor_bedehkar, ID, refTypeEnum.order, " فاکتور " + CurrentOrderObject.ORDER_TYPE_STRING + " شماره " + orderID, financeType.Generation);
				i.insert(tID.Item1, selectRoundingSarfasl.COL_CODE, selectRoundingSarfasl.MOEIN_CODE, selectRoundingSarfasl.TAFZILI_CODE, selectRoundingSarfasl.SARFASL_CODE,
					round_bestankar, round_bedehkar, ID, refTypeEnum.order, " گردنمودن فاکتور " + CurrentOrderObject.ORDER_TYPE_STRING + " شماره " + orderID, financeType.Generation);
				i.insert(tID.Item1, selectDiscountBaseAccountSarfasl.COL_CODE, selectDiscountBaseAccountSarfasl.MOEIN_CODE, selectDiscountBaseAccountSarfasl.TAFZILI_CODE, selectDiscountBaseAccountSarfasl.SARFASL_CODE,
				 discount_bestankar, discount_bedehkar, ID, refTypeEnum.order, " تخفیف بابت فاکتور شماره " + orderID, financeType.Generation);
				// The kharid code here is the same account that insertPartnerKharidTransaction
				// writes, so the LIKE filter below finds partner entries from earlier saves.
				// Because it uses %code% wildcards, it also matches any sarfasl code that contains
				// this code.
				mainDataBase db = new mainDataBase();
				string partnerSarfasl = DefaultSarfasl.GetSarfaslCode(sarfasls.kharid);
				//remove old partner service transactions
				foreach (orderItemsClass oi in CurrentOrderObject.ORDER_ITEMS)
				{

					// The partner is loaded before the delete runs, even when HAVE_PARTNER is
					// false. The insert below needs the partner's ID and credit heading.
					oi.RELATED_PARTNER.select(oi.RELATED_PARTNER_ID);
					// The matching headers are collected first, because the filter reads
					// transactionSanad_list through EXISTS; then their lines and the headers are
					// deleted. Only entries that carry the partner account are removed, so other
					// entries on the same item remain.
					db.RunNonQuery("SELECT id INTO #ids FROM transactionSanad WHERE refID=@refID AND refType=" + ((int)refTypeEnum.order_items).ToString() + @" AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE @sarfaslCode); " +
						"DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM #ids); DELETE FROM transactionSanad WHERE id in (SELECT id FROM #ids); DROP TABLE #ids;",
						new SqlParameter[] { new SqlParameter("@refID", oi.ID), new SqlParameter("@sarfaslCode", "%" + partnerSarfasl + "%") });
					//add new partner service transcations
					if (oi.HAVE_PARTNER)
					{
						// Stale entries were removed above, so this adds exactly one fresh partner
						// entry for the item, worth its OVERALL_BUY_PRICE.
						insertPartnerKharidTransaction(oi.OVERALL_BUY_PRICE, oi.ID, refTypeEnum.order_items, oi.RELATED_PARTNER, "واسط سفارش شماره " + orderID + " - مربوط به آیتم شماره " + oi.ID);
					}
					// Each item's services follow the same delete-then-insert pattern, keyed by
					// the service ID with the order_item_services ref type.
					foreach (orderItemServicesClass ois in oi.ORDER_ITEM_SERVICES)
					{
						ois.RELATED_PARTNER.select(ois.RELATED_PARTNER_ID);
						db.RunNonQuery("SELECT id INTO #ids FROM transactionSanad WHERE refID=@refID AND refType=" + ((int)refTypeEnum.order_item_services).ToString() + @" AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE @sarfaslCode); " +
							"DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM #ids); DELETE FROM transactionSanad WHERE id in (SELECT id FROM #ids); DROP TABLE #ids;",
							new SqlParameter[] { new SqlParameter("@refID", ois.ID), new SqlParameter("@sarfaslCode", "%" + partnerSarfasl + "%") });
						if (ois.HAVE_PARTNER)
						{
							insertPartnerKharidTransaction(ois.OVERALL_BUY_PRICE, ois.ID, refTypeEnum.order_item_services, ois.RELATED_PARTNER, "واسط سفارش شماره " + orderID + " - مربوط به آیتم شماره " + oi.ID + " - مربوط به خدمت شماره " + ois.ID);
						}
					}
				}
				// Order-level services, which belong to no item, are handled the same way. Their
				// description omits the item number.
				foreach (orderItemServicesClass ois in CurrentOrderObject.ORDER_SERVICES)
				{
					ois.RELATED_PARTNER.select(ois.RELATED_PARTNER_ID);
					db.RunNonQuery("SELECT id INTO #ids FROM transactionSanad WHERE refID=@refID AND refType=" + ((int)refTypeEnum.order_item_services).ToString() + @" AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE @sarfaslCode); " +
						"DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM #ids); DELETE FROM transactionSanad WHERE id in (SELECT id FROM #ids); DROP TABLE #ids;",
						new SqlParameter[] { new SqlParameter("@refID", ois.ID), new SqlParameter("@sarfaslCode", "%" + partnerSarfasl + "%") });
					if (ois.HAVE_PARTNER)
					{
						insertPartnerKharidTransaction(ois.OVERALL_BUY_PRICE, ois.ID, refTypeEnum.order_item_services, ois.RELATED_PARTNER, "واسط سفارش شماره " + orderID + " - مربوط به خدمت شماره " + ois.ID);
					}
				}

				// The caller gets the header tuple back so it can pass it on to later calls, such
				// as insertPay.
				return tID;

			}
			catch (Exception er)
			{
				throw er;
			}
		}

		/// <summary>
		/// Creates a separate header for the partner and adds two lines. The kharid account gets
		/// the amount in the first amount slot, and the partner's BESTANKAR_HEADING gets it in the
		/// second. For example, amount 300 gives (300, 0) and (0, 300).
		/// </summary>
		public void insertPartnerKharidTransaction(decimal amount, int _refID, refTypeEnum _refType, personClass _relatedPartner, string _Desc)
		{
			try
			{
				// Joins the picker's short date with the time text, minus any dashes, and parses
				// the result with the current culture. Text that cannot be parsed makes
				// Convert.ToDateTime throw FormatException.
				DateTime date = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
				transactionSanadClass transaction = new transactionSanadClass();
				var tid = transaction.insert(_relatedPartner.ID, _refID, _refType, _Desc, date, 0, false, -1, -1);
				string partnerSarfasl = DefaultSarfasl.GetSarfaslCode(sarfasls.kharid);
				sarfaslClass baseAccount = new sarfaslClass();
				baseAccount.selectBySarfaslCode(partnerSarfasl);
				transactionSanad_listClass transactionItem = new transactionSanad_listClass();
				transactionItem.insert(tid.Item1, baseAccount.COL_CODE, baseAccount.MOEIN_CODE, baseAccount.TAFZILI_CODE, partnerSarfasl,
					amount, 0, _refID, _refType, _Desc, financeType.Generation);
				transactionItem.insert(tid.Item1, _relatedPartner.BESTANKAR_HEADING.COL_CODE, _relatedPartner.BESTANKAR_HEADING.MOEIN_CODE, _relatedPartner.BESTANKAR_HEADING.TAFZILI_CODE, _relatedPartner.BESTANKAR_HEADING.SARFASL_CODE,
					0, amount, _refID, _refType, _Desc, financeType.Generation);

			}
			catch (Exception er)
			{
				throw er;
			}
		}

		/// <summary>
		/// Opens frmPay modally with the order, amount, person, date and the current header tuple,
		/// and returns the tuple the dialog leaves in tID. A value of -2 is treated as failure and
		/// raised as an exception.
		/// </summary>
		Tuple<int, long> insertPay(int OrderID, decimal amount, Tuple<int, long> transactionID)
		{
			try
			{
				using (frmPay f = new frmPay(orderTypeEnum.Registery))
				{
					// Finance type by case: sell non-return gives Cash, sell return gives
					// Commitment, other non-return gives Commitment, other return gives Cash.
					f.pageFinance = isBargasht ? (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder ? financeType.Commitment : financeType.Cash) : (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder ? financeType.Cash : financeType.Commitment);
					f.refID = OrderID;
					f.refType = refTypeEnum.order;
					f.overallAmount = amount;
					f.personID = (int)cmxPerson.SelectedValue;
					DateTime tDate = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
					f.transactionDate = tDate;
					// The comment uses the configured display number for OrderID, the same
					// numbering used in the transaction descriptions.
					f.comment = "فاکتور شماره " + orderClass.NewEmptyClass.GetOrderIDBasedOnConfig(OrderID, config);
					f.tID = transactionID;
					f.ShowDialog();
					// ShowDialog blocks until the dialog closes, so tID here is the dialog's final
					// result.
					if (f.tID.Item1 == -2) throw new Exception("ثبت تراکنش مالی با خطا مواجه شد");
					return f.tID;
				}
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		/// <summary>
		/// Inserts each order-level service under _orderID. Partner ID, buy price and overall buy
		/// price are stored as -1, 0 and 0 when HAVE_PARTNER is false.
		/// </summary>
		void insertOrderServices(int _orderID)
		{
			try
			{
				foreach (orderItemServicesClass os in CurrentOrderObject.ORDER_SERVICES)
				{
					int tmpOrderServiceID = os.insert(_orderID, os.REF_TYPE, os.RASTE, os.GROUP_ID, os.SERVICE_ID, os.QTY, os.DESCRIPTION, os.VAHED_PRICE,
						os.VAHED_PERCENT, os.OVERALL_PRICE, os.HAVE_PARTNER ? os.RELATED_PARTNER_ID : -1, os.HAVE_PARTNER, os.HAVE_PARTNER ? os.BUY_PRICE : 0, os.HAVE_PARTNER ? os.OVERALL_BUY_PRICE : 0, os.IS_ONLINE,
						os.ServiceCaption,
						os.RoundToOneMeter, os.LockQtyToProduct,
						os.VatPercent,os.VatPrice);
					// The new ID must be written back before the next three saves, because they
					// key their rows by os.ID. The later partner entries use the same ID.
					os.ID = tmpOrderServiceID;
					tableRefIDPropertyClass p = new tableRefIDPropertyClass();
					p.insertValues(os.PropertyValueList, refTypeEnum.order_item_services, os.ID);
					tableRefIDAvcPricingBus avc = new tableRefIDAvcPricingBus();
					avc.InsertUpdate(os.IntervalList, refTypeEnum.order_item_services, os.ID);
					CombinedPropertyRefIDPricingBus oservicesCpRepo = new CombinedPropertyRefIDPricingBus();
					oservicesCpRepo.Save(os.ID, (int)refTypeEnum.order_item_services, os.CombinedPricingList);
				}

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		void FillOrderItemPropertyValue()
		{
		}
		/// <summary>
		/// Inserts each item as Registery with status wait_to_approve, then its pricing details,
		/// log, workflow, designs, files and services. After all items are in, the order's category
		/// and status are recalculated.
		/// </summary>
		void insertOrderItems(int _orderID)
		{
			try
			{
				foreach (orderItemsClass oi in CurrentOrderObject.ORDER_ITEMS)
				{
					#region orderItems
					// A DELIVERY_DATE of DateTime.MinValue is replaced by the server's current
					// date plus 30 days.
					int tmpOrderItemID = oi.insert(_orderID, orderTypeEnum.Registery
					, oi.STORE_ID, oi.DEVICE_ID
					, oi.RASTE, oi.GROUP_ID, oi.KALA_ID, oi.CAPTION, oi.QTY, oi.TIRAJ, oi.QTY_IN_SANAD, oi.DEFAULT_PAPER_SIZE_ID,
					oi.WIDTH, oi.HEIGHT, oi.METRAJ_MORABA, false, oi.ROO, oi.GOOSHEHA, oi.GHATE_KALA_ID, oi.RELATED_DESIGNER, oi.RELATE_TO_JELD,
					oi.DESCRIPTION, oi.DELIVERY_DATE == DateTime.MinValue ? dataBaseUtils.get_server_current_dateTime().AddDays(30) : oi.DELIVERY_DATE, oi.VAHED_PRICE,
					oi.OVERALL_KALA_PRICE, oi.OVERALL_SERVICES_PRICE, oi.OVERALL_DESIGN_PRICE, oi.OVERALL_PRICE, orderStatusEnum.wait_to_approve, oi.ROUND_TO_ONE_METER,
					oi.HAVE_PARTNER ? oi.RELATED_PARTNER_ID : -1, oi.FORM_NUMBER, oi.DISCOUNT_PERCENT, oi.DISCOUNT_AMOUNT, 
					oi.HAVE_PARTNER, oi.HAVE_PARTNER ? oi.BUY_PRICE : 0, oi.HAVE_PARTNER ? oi.OVERALL_BUY_PRICE : 0,
					oi.USER_ID, -1, false, oi.OVERALL_OFFSET_PRICE, oi.STUFF_TYPE, oi.SELECTED_VAHED_ID, oi.LatValue, oi.OVERALL_PROPERTY_ADDED_PRICE,
					oi.RoundDimensionToInCM,
					oi.VatPercent,oi.VatPrice);
					// The following property, interval, combined pricing, log, design, file and
					// service saves all rely on oi.ID holding the new row ID.
					oi.ID = tmpOrderItemID;
					tableRefIDPropertyClass p = new tableRefIDPropertyClass();
					p.insertValues(oi.PropertyValueList, refTypeEnum.order_items, oi.ID);
					tableRefIDAvcPricingBus avc = new tableRefIDAvcPricingBus();
					avc.InsertUpdate(oi.IntervalList, refTypeEnum.order_items, oi.ID);
					WelsaNex.Business.BusinessObject.CombinedPropertyRefIDPricingBus oCpRepo = new WelsaNex.Business.BusinessObject.CombinedPropertyRefIDPricingBus();
					oCpRepo.Save(oi.ID, (int)refTypeEnum.order_items, oi.CombinedPricingList);
					#endregion

					#region logs
					// Every new item is logged with the same wait_to_approve status it was
					// inserted with.
					orderLogClass.insertOrderLog(tmpOrderItemID, refTypeEnum.order_items, orderStatusEnum.wait_to_approve);
					// Only non-returned sell orders go further. If a SellInvoice workflow exists,
					// it is started. Otherwise, if the config asks for it, a preparing status is
					// set. Neither happens when chxPishFactor is checked.
					if (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder && !isBargasht)
					{
						if (WorkFlowFacade.GetInstance().workFlowIsExist(WorkFlowConstant.SellInvoice) && !isBargasht && (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder))
						{
							if (!chxPishFactor.Checked)
							{
								WorkFlowFacade.GetInstance().StartWorkFlow
									(
									WorkFlowConstant.SellInvoice,
									refTypeEnum.order_items,
									tmpOrderItemID,
									false
									);
							}
						}
						else
						{
							if (config.ALWAYS_PREPARING_STATUS_AT_FIRST)
							{
								if (!chxPishFactor.Checked)
								{
									// The returned pair becomes the last two arguments of
									// UpdateOrderItemByLastPriority.
									Tuple<int,int> defaultDevicePreparingState = OrderBusBase.GetInstance().UpdateDefaultPreparingStatus(oi.KALA_ID, tmpOrderItemID, refTypeEnum.order_items, false);
									OrderItemBusBase.getInstance().UpdateOrderItemByLastPriority(oi.ID, defaultDevicePreparingState.Item1, defaultDevicePreparingState.Item2);
								}
							}
						}
					}
					#endregion

					#region design


					// Designs are inserted only when the item has at least one.
					if (oi.ORDER_ITEM_DESIGNS.Count > 0)
					{
						insertOrderItemRelatedDesigns(oi);
					}
					#endregion
					#region orderItemFile, services
					// Files and item services are saved after the item ID is assigned, so they
					// attach to the new row.
					insertOrderItemFiles(oi);
					insertOrderItemServices(oi);
					#endregion
				}

				// These run once after the loop, so category and status are computed from every
				// inserted item.
				OrderItemBusBase.getInstance().UpdateOrderItemCategory(_orderID);

				OrderBusBase.GetInstance().UpdateOrderStatusBasedOnOrderItems(_orderID, mainDataBase.GlobalUserID);

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Inserts every design under oic.ID, so the item must already be saved and hold its new
		/// ID.
		/// </summary>
		void insertOrderItemRelatedDesigns(orderItemsClass oic)
		{
			try
			{
				foreach (orderItemDesignClass design in oic.ORDER_ITEM_DESIGNS)
				{
					design.insert(oic.ID, design.GROUP_ID, design.KALA_ID, design.CAPTION, design.QTY, design.DEFAULT_PAPER_SIZE_ID, design.WIDTH, design.HEIGHT, design.IS_CM, design.RELATED_DESIGNER, design.DESCRIPTION,
						design.IS_RELATE_TO_DESIGN_ORDER_ITEM, design.DESIGN_ORDER_ITEM, design.VAHED_PRICE, design.OVERALL_PRICE, design.DELIVERY_DATE,
						design.VatPrice,design.VatPercent);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
