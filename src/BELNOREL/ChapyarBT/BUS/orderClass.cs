/*
 * Loads, prices, edits and saves one row of the factorOrder table together with its items,
 * keywords and order-level services. Each select method hands its reader to InitializeVariables,
 * which copies the columns through InitColumns and then loads the linked person, user, process,
 * accept type, delivery type and remaining balance, and optionally the three detail lists, on the
 * same connection. Totals are kept by property setters: a change to the items, services or
 * EZAFAT_PRICE total reruns the discount, VAT and avarez percent helpers, and most amount and
 * percent setters end in CalcOveral, which rebuilds ROUNDTO_PRICE and OVERALL_PRICE. Items and
 * services can also push price changes through the observer interfaces. Writes build SQL text with
 * parameters, optionally wrapped in trigger disable and enable statements, and close the
 * connection in finally blocks, while the pricing methods turn dimensions, quantities,
 * configuration minimums and price groups into line prices.
 */
using BELNOREL.TypeExtension;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Transactions;
using toolsSpace;
using ChapyarHelper.ChapyarSystem.Enums;
using dataBaseUtils=BELNOREL.ChapyarBT.dataBaseUtils;
using project_orderClass=BELNOREL.ChapyarBT.BUS.project_orderClass;
using orderLogClass=BELNOREL.ChapyarBT.BUS.orderLogClass;
using BELNOREL.ExceptionHandling;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
	/// <summary>
	/// The order observes both item and service price notifications, so each subscribed item or
	/// service can push a change, and the order then re-sums the whole matching list rather than
	/// applying a delta.
	/// </summary>
	[Serializable]
	public class orderClass:mainDataBase, IObserver<orderItemsClass>, IObserver<orderItemServicesClass>
	{
		
		
		#region Subscribers to prices change.
		/// <summary>
		/// Holds the handle of the most recent subscription only; both Subscribe overloads
		/// overwrite it, so Unsubscribe releases the last provider subscribed, and earlier
		/// providers keep calling OnNext.
		/// </summary>
		private IDisposable unsubscriber;

		/// <summary>
		/// Registers this order with an item's provider; from then on every notification from that
		/// provider re-sums ORDER_ITEMS through OnNext.
		/// </summary>
		public virtual void Subscribe(IObservable<orderItemsClass> provider)
		{
			unsubscriber = provider.Subscribe(this);
		}

		/// <summary>
		/// Service counterpart of the item overload; notifications from this provider re-sum
		/// ORDER_SERVICES.
		/// </summary>
		public virtual void Subscribe(IObservable<orderItemServicesClass> provider)
		{
			unsubscriber = provider.Subscribe(this);
		}

		/// <summary>
		/// Must follow at least one Subscribe call, because the handle starts out null.
		/// </summary>
		public virtual void Unsubscribe()
		{
			unsubscriber.Dispose();
		}

		/// <summary>
		/// Completion and error notifications are ignored, so the totals stay as they were last
		/// computed.
		/// </summary>
		public virtual void OnCompleted()
		{
		}

		public virtual void OnError(Exception error)
		{
		}
		//اگر سفارش قیمت کالایی تغییر کرد
		public virtual void OnNext(orderItemsClass value)
		{
			// The value passed in is ignored, and the whole ORDER_ITEMS list is summed again, so
			// the notifying item must already be in that list. Example: items priced 400 and 600
			// give OVERALL_ITEMS_PPRICES 1000, and that setter refreshes the helpers and
			// CalcOveral only if 1000 differs from the stored value.
			CalcOveral_OrderItemPrice();
		}
		public virtual void OnNext(orderItemServicesClass value)
		{
			// Re-sums ORDER_SERVICES; a change in the sum flows through
			// OVERALL_ORDER_SERVICES_PRICE into the percent helpers and CalcOveral.
			CalcOveral_ServicePrice();
		}

		#endregion
		
		/// <summary>
		/// Row id: 0 for a new order, -1 after a load that found no row or after Clone with skipId.
		/// </summary>
		int id;
		string factorID = "";
		orderTypeEnum orderType;
		bool IsPishFactor = false;
		string caption = "";
		DateTime entryDate = new DateTime();
		DateTime modifyDate = new DateTime();
		DateTime factorDate = new DateTime();
		int personID;
		personClass person = new personClass();
		string exhibitiveName = "";
		string description = "";
		DateTime overallDeliveryDate = new DateTime();
		string deliveryAddress = "";
		bool transfeeItSelf = false;
		string transfereeName = "";
		string transfereeTel = "";
		string transfereeDetails = "";
		decimal taxPercent = 0;
		bool isDeleted = false;
		int userID;
		usersClass user = new usersClass();
		decimal overallTaxPrice = 0;
		decimal ezafatPrice = 0;
		decimal overallItemsPrices = 0;
		/// <summary>
		/// Amount removed from the raw total by CalcOveral's rounding, so OVERALL_PRICE equals the
		/// raw total minus this value.
		/// </summary>
		decimal roundToPrice = 0;
		decimal overallOrderServicesPrice = 0;
		/// <summary>
		/// The loaders set this to true when order-level services exist and never set it back to
		/// false, so an object reused for several loads can keep true.
		/// </summary>
		bool haveOverallServices = false;
		decimal overallDiscount = 0;
		decimal discountPercent = 0;
		decimal overallPrice = 0;
		orderStatusEnum status;
		int accYearID;
		/// <summary>
		/// Filled by InitializeVariables from the order's accounting remainder and copied by both
		/// init methods.
		/// </summary>
		decimal remainAccount = 0;
		int priceRoundUntil = 0;
		/// <summary>
		/// Not read from the database here; initFast copies it, and initSlow leaves it at this
		/// object's current value.
		/// </summary>
		decimal personRemainAccount = 0;
		int lastProcessID;
		processesClass process = new processesClass();
		int acceptType;
		idNameTableClass acceptTypeClass = new idNameTableClass();
		int deliveryType;
		idNameTableClass deliveryTypeClass = new idNameTableClass();
		int printCount = 0;
		decimal vatPercent = 0;
		decimal overallVATPrice = 0;
		bool isOnline = false;
		long trackingCode = 0;
		bool factorHandedOverToPerson =false;
		bool isAccept = false;
		/// <summary>
		/// ORDER_ITEMS, ORDER_KEY_WORDS and ORDER_SERVICES expose these lists directly. The loaders
		/// and initSlow replace the list objects, while initFast shares the source order's lists.
		/// </summary>
		List<orderItemsClass> orderItems = new List<orderItemsClass>();
		List<orderKeyWordClass> orderKeyWords = new List<orderKeyWordClass>();
		List<orderItemServicesClass> orderServices = new List<orderItemServicesClass>();
		
		/// <summary>
		/// Order-level amounts loaded and saved with the row; InitColumns zeroes a stored percent
		/// whenever its amount column holds 0.
		/// </summary>
		decimal newVatPercent = 0;
		decimal overallNewVatPrice = 0;
		decimal avarezPercent = 0;
		decimal overallAvarezPrice = 0;
		bool considerBuyTaxAsHazine = false;
		/// <summary>
		/// Has no initializer, unlike the other strings, so it stays null until a constructor, a
		/// loader or the setter fills it.
		/// </summary>
		string orderPersonTel;
		bool isTelegram = false;
		TelegramStatusEnum TelegramStatus = TelegramStatusEnum.Initiator;
		private int lastFlowID;
		/// <summary>
		/// Each helper turns a percent into an amount against a base sum. The constructor wires
		/// each helper's OnCalculatioNeed event to the matching handler below, which writes the
		/// result into the order's amount and percent properties.
		/// </summary>
		private PercentValueHelper _discountHelper;
		private PercentValueHelper _vetPercentHelper;
		private PercentValueHelper _taxPercentHelper;
		private PercentValueHelper _avarezPercentHelper;
		/// <summary>
		/// Starts from the global dataBaseInfo.ConnectionString. The string constructor replaces
		/// it, and it is passed to every child object created while loading or listing.
		/// </summary>
		string connectionString = dataBaseInfo.ConnectionString;
		/// <summary>
		/// Defaults for fields that no constructor sets: isTemp and tasvye start false, IsSync and
		/// isEstelam start true, tasvyeType starts at None and inquiryStatus at unKnown.
		/// </summary>
		bool isTemp = false;
		bool IsSync = true;
		bool isEstelam = true;
		bool tasvye = false;
		TasvyeTypeEnum tasvyeType = TasvyeTypeEnum.None;
		BELNOREL.IChapyarBT.Enums.InquiryStatusEnum inquiryStatus = BELNOREL.IChapyarBT.Enums.InquiryStatusEnum.unKnown;

		/// <summary>
		/// Creates the four percent helpers and hooks each OnCalculatioNeed event. Only this
		/// constructor and the string constructor, which chains here, get working helpers; the long
		/// value constructor does not chain here.
		/// </summary>
		public orderClass(int id = 0)
		{
			this.id = id;
			this.DiscountHelper = new PercentValueHelper();
			this.VatPercentHelper = new PercentValueHelper();
			this.TaxPercentHelper = new PercentValueHelper();
			this.AvarezPercentHelper = new PercentValueHelper();

			DiscountHelper.OnCalculatioNeed += DiscountHelper_OnCalculatioNeed;
			VatPercentHelper.OnCalculatioNeed += VatPercentHelper_OnCalculatioNeed;
			TaxPercentHelper.OnCalculatioNeed += TaxPercentHelper_OnCalculatioNeed;
			AvarezPercentHelper.OnCalculatioNeed += AvarezPercentHelper_OnCalculatioNeed;
		}
		
		/// <summary>
		/// Sums DISCOUNT_AMOUNT over the loaded items, and an empty list gives 0. The result is
		/// separate from OVERALL_DISCOUNT, which DiscountHelper works out against the order's base.
		/// </summary>
		public decimal GetTotalDiscountOfItems()
		{
			return ORDER_ITEMS.Sum(a => a.DISCOUNT_AMOUNT);
		}

		/// <summary>
		/// Recomputes the avarez amount from the items, services and EZAFAT_PRICE base, then writes
		/// the amount and the percent through their setters. Each setter recalculates the total
		/// only when its own value actually changes.
		/// </summary>
		private void AvarezPercentHelper_OnCalculatioNeed(object sender, EventArgs e)
		{
			AvarezPercentHelper.Calculate(OveralBaseValueForCalculatePercent_Avarez);
			OVERALL_AVAREZ_PRICE = AvarezPercentHelper.Value;
			AVAREZ_PERCENT = AvarezPercentHelper.Percent;
		}

		/// <summary>
		/// Uses the tax base, which reads the same three values from fields. The price setters do
		/// not call this handler, so it runs only when TaxPercentHelper raises its event.
		/// </summary>
		private void TaxPercentHelper_OnCalculatioNeed(object sender, EventArgs e)
		{
			TaxPercentHelper.Calculate(OveralBaseValueForCalculatePercent_Tax);
			OVERALL_TAX_PRICE = TaxPercentHelper.Value;
			TAX_PERCENT = TaxPercentHelper.Percent;
		}

		/// <summary>
		/// VAT counterpart of the avarez handler. The items, services and EZAFAT_PRICE setters
		/// rerun it.
		/// </summary>
		private void VatPercentHelper_OnCalculatioNeed(object sender, EventArgs e)
		{
			VatPercentHelper.Calculate(OveralBaseValueForCalculatePercent_Vat);
			OVERALL_VAT_PRICE = VatPercentHelper.Value;
			VAT_PERCENT = VatPercentHelper.Percent;
		}

		/// <summary>
		/// Discount counterpart. Because the OVERALL_DISCOUNT setter calls CalcOveral, a change to
		/// the base moves the discount amount and the final total in one step.
		/// </summary>
		private void DiscountHelper_OnCalculatioNeed(object sender, EventArgs e)
		{
			DiscountHelper.Calculate(OveralBaseValueForCalculatePercent_Discount);
			OVERALL_DISCOUNT = DiscountHelper.Value;
			DISCOUNT_PERCENT = DiscountHelper.Percent;
		}

		/// <summary>
		/// Base for the discount helper: items plus order services plus EZAFAT_PRICE. Example:
		/// items 1000, services 200 and EZAFAT_PRICE 50 give a base of 1250.
		/// </summary>
		private decimal OveralBaseValueForCalculatePercent_Discount
		{
			get => OVERALL_ITEMS_PPRICES + OVERALL_ORDER_SERVICES_PRICE + EZAFAT_PRICE;
		}
		
		/// <summary>
		/// The value for calculating overall tax price based on.
		/// This property is not being used any more
		/// ,and the tax values are calculated in order items
		/// </summary>
		[Obsolete("We've moved VAT price and VAT percent values to order items. The original property will stay for backward compatibility.")]
		private decimal OveralBaseValueForCalculatePercent_Tax
		{
			// Reads the backing fields instead of the properties. Those getters return the same
			// fields, so the value equals the other bases.
			get => overallItemsPrices + overallOrderServicesPrice + ezafatPrice;
		}
		
		/// <summary>
		/// The order discount is not subtracted from this base, so the avarez amount is worked out
		/// on the amount before discount.
		/// </summary>
		private decimal OveralBaseValueForCalculatePercent_Avarez
		{
			get => OVERALL_ITEMS_PPRICES + OVERALL_ORDER_SERVICES_PRICE + EZAFAT_PRICE;
		}

		
		/// <summary>
		///  The value for calculating overall VAT price based on.
		/// This property is not being used any more
		/// ,and the tax values are calculated in order items
		/// </summary>
		[Obsolete("We've moved VAT price and VAT percent values to order items. The original property will stay for backward compatibility.")]
		private decimal OveralBaseValueForCalculatePercent_Vat
		{
			// The VAT base is likewise items plus services plus EZAFAT_PRICE, with no discount
			// taken off.
			get => OVERALL_ITEMS_PPRICES + OVERALL_ORDER_SERVICES_PRICE +
			       EZAFAT_PRICE;
		}
		
		/// <summary>
		/// Chains to the parameterless constructor so the helpers are wired. It then points con and
		/// every lookup object at the given connection string; the ID assignment goes through the
		/// private setter.
		/// </summary>
		public orderClass(string _connectionString) : this()
		{
			connectionString = con.ConnectionString = _connectionString;
			person = new personClass(_connectionString);
			user = new usersClass(_connectionString);
			process = new processesClass(_connectionString);
			acceptTypeClass = new idNameTableClass(_connectionString);
			deliveryTypeClass = new idNameTableClass(_connectionString);
			ID = 0;
		}

		/// <summary>
		/// Builds an order from stored values without touching the database. Status is forced to
		/// unKnown, and fields that have no parameter here, such as isAccept, tasvye and IsSync,
		/// keep their defaults. This constructor does not chain to the parameterless one, so the
		/// percent helpers are not created.
		/// </summary>
		public orderClass(int _id, string _factorID, orderTypeEnum _orderType, bool _IsPishFactor, string _caption, DateTime _entryDate, DateTime _modifyDate, DateTime _factorDate, int _personID, string _exhibitiveName, string _description, DateTime _overallDeliveryDate, string _deliveryAddress, bool _transfeeItSelf, string _transfereeName, string _transfereeTel, string _transfereeDetails, decimal _taxPercent, bool _isDeleted, int _userID, decimal _overallTaxPrice, decimal _ezafatPrice, decimal _overallItemsPrices, decimal _roundToPrice, decimal _overallOrderServicesPrice, decimal _overallDiscount, decimal _overallPrice, int _accYearID, int _priceRoundUntil, int _lastProcessID, int _acceptType, int _deliveryType, decimal _discountPercent, int _printCount, decimal _vatPercent, decimal _overallVATPrice, bool _isOnline, long _trackingCode, decimal _newVatPercent, decimal _overallNewVatPrice, decimal _avarezPercent, decimal _overallAvarezPrice, bool _considerBuyTaxAsHazine, string _orderPersonTel)
		{
			// Values go straight into the fields rather than through the properties, so no change
			// events fire and CalcOveral does not run.
			this.id = _id;
			this.factorID = _factorID;
			this.orderType = _orderType;
			this.IsPishFactor = _IsPishFactor;
			this.caption = _caption;
			this.entryDate = _entryDate;
			this.modifyDate = _modifyDate;
			this.factorDate = _factorDate;
			this.personID = _personID;
			this.exhibitiveName = _exhibitiveName;
			this.description = _description;
			this.overallDeliveryDate = _overallDeliveryDate;
			this.deliveryAddress = _deliveryAddress;
			this.transfeeItSelf = _transfeeItSelf;
			this.transfereeName = _transfereeName;
			this.transfereeTel = _transfereeTel;
			this.transfereeDetails = _transfereeDetails;
			this.taxPercent = _taxPercent;
			this.isDeleted = _isDeleted;
			this.userID = _userID;
			this.overallTaxPrice = _overallTaxPrice;
			this.ezafatPrice = _ezafatPrice;
			this.overallItemsPrices = _overallItemsPrices;
			this.roundToPrice = _roundToPrice;
			this.overallOrderServicesPrice = _overallOrderServicesPrice;
			this.overallDiscount = _overallDiscount;
			this.overallPrice = _overallPrice;
			// No status parameter exists, so every order built this way starts with
			// orderStatusEnum.unKnown.
			this.status = orderStatusEnum.unKnown;
			this.accYearID = _accYearID;
			this.priceRoundUntil = _priceRoundUntil;
			this.lastProcessID = _lastProcessID;
			this.acceptType = _acceptType;
			this.deliveryType = _deliveryType;
			this.discountPercent = _discountPercent;
			this.printCount = _printCount;
			this.vatPercent = _vatPercent;
			this.overallVATPrice = _overallVATPrice;
			this.isOnline = _isOnline;
			this.trackingCode = _trackingCode;
			this.newVatPercent = _newVatPercent;
			this.overallNewVatPrice = _overallNewVatPrice;
			this.avarezPercent = _avarezPercent;
			this.overallAvarezPrice = _overallAvarezPrice;
			this.considerBuyTaxAsHazine = _considerBuyTaxAsHazine;
			this.orderPersonTel = _orderPersonTel;

		}

		/// <summary>
		/// Copies another order into this one and rebuilds every linked object and list through its
		/// own init method, so the copy shares no items, services, keywords, person, user or
		/// process objects with the source. Scalars are written to fields directly, so no events
		/// fire and no totals are recalculated. isEstelam, inquiryStatus and personRemainAccount
		/// are not copied and keep this object's values.
		/// </summary>
		public void initSlow(orderClass factorOrderC)
		{
			this.id = factorOrderC.id;
			this.factorID = factorOrderC.factorID;
			this.orderType = factorOrderC.orderType;
			this.IsPishFactor = factorOrderC.IsPishFactor;
			this.caption = factorOrderC.caption;
			this.entryDate = factorOrderC.entryDate;
			this.modifyDate = factorOrderC.modifyDate;
			this.factorDate = factorOrderC.factorDate;
			this.personID = factorOrderC.personID;
			this.description = factorOrderC.description;
			this.overallDeliveryDate = factorOrderC.overallDeliveryDate;
			this.deliveryAddress = factorOrderC.deliveryAddress;
			this.transfeeItSelf = factorOrderC.transfeeItSelf;
			this.transfereeName = factorOrderC.transfereeName;
			this.transfereeTel = factorOrderC.transfereeTel;
			this.transfereeDetails = factorOrderC.transfereeDetails;
			this.taxPercent = factorOrderC.taxPercent;
			this.isDeleted = factorOrderC.isDeleted;
			this.userID = factorOrderC.userID;
			this.overallTaxPrice = factorOrderC.overallTaxPrice;
			this.ezafatPrice = factorOrderC.ezafatPrice;
			this.overallItemsPrices = factorOrderC.overallItemsPrices;
			this.roundToPrice = factorOrderC.roundToPrice;
			this.overallOrderServicesPrice = factorOrderC.overallOrderServicesPrice;
			this.overallPrice = factorOrderC.overallPrice;
			this.status = factorOrderC.status;
			this.accYearID = factorOrderC.accYearID;
			this.overallDiscount = factorOrderC.overallDiscount;
			this.priceRoundUntil = factorOrderC.priceRoundUntil;
			this.lastProcessID = factorOrderC.lastProcessID;
			this.acceptType = factorOrderC.acceptType;
			this.deliveryType = factorOrderC.deliveryType;
			this.exhibitiveName = factorOrderC.exhibitiveName;
			this.isOnline = factorOrderC.isOnline;

			this.discountPercent = factorOrderC.discountPercent;
			this.printCount = factorOrderC.printCount;

			this.vatPercent = factorOrderC.vatPercent;
			this.overallVATPrice = factorOrderC.overallVATPrice;
			this.trackingCode = factorOrderC.trackingCode;
			this.factorHandedOverToPerson = factorOrderC.factorHandedOverToPerson;
			this.isAccept = factorOrderC.isAccept;
			this.newVatPercent = factorOrderC.newVatPercent;
			this.overallNewVatPrice = factorOrderC.overallNewVatPrice;
			this.avarezPercent = factorOrderC.avarezPercent;
			this.overallAvarezPrice = factorOrderC.overallAvarezPrice;
			this.considerBuyTaxAsHazine = factorOrderC.considerBuyTaxAsHazine;
			this.orderPersonTel = factorOrderC.orderPersonTel;
			this.TelegramStatus = factorOrderC.TelegramStatus;
			this.isTelegram = factorOrderC.isTelegram;
			this.IsSync = factorOrderC.IsSync;
			this.isTemp = factorOrderC.isTemp;
			this.tasvye = factorOrderC.tasvye;
			this.tasvyeType = factorOrderC.tasvyeType;
			this.lastFlowID = factorOrderC.lastFlowID;

			// Reads through the source's property and fills a fresh instance, so a later edit to
			// either order's accept or delivery type does not reach the other.
			this.acceptTypeClass = new idNameTableClass();
			this.acceptTypeClass.init(factorOrderC.ACCEPT_TYPE_CLASS);

			this.deliveryTypeClass = new idNameTableClass();
			this.deliveryTypeClass.init(factorOrderC.DELIVERY_TYPE_CLASS);

			this.remainAccount = factorOrderC.remainAccount;

			// Reading factorOrderC.PERSON can add ORDER_PERSON_TEL to the source person's MOBILES
			// list before the copy is taken, so the copy then includes that number too.
			this.person = new personClass();
			this.person.init(factorOrderC.PERSON);

			this.user = new usersClass();
			this.user.init(factorOrderC.USER);

			this.process = new processesClass();
			this.process.init(factorOrderC.PROCESS);

			// Each item is copied into a new instance. The copies are not subscribed to any price
			// notifications, so their later changes reach this order only after Subscribe is
			// called for them.
			this.orderItems = new List<orderItemsClass>();
			foreach (orderItemsClass orderItem in factorOrderC.ORDER_ITEMS)
			{
				orderItemsClass orderItem_temp = new orderItemsClass();
				orderItem_temp.init(orderItem);
				this.orderItems.Add(orderItem_temp);
			}

			this.orderKeyWords = new List<orderKeyWordClass>();
			foreach (orderKeyWordClass orderKeyWord in factorOrderC.ORDER_KEY_WORDS)
			{
				orderKeyWordClass orderKeyWord_temp = new orderKeyWordClass();
				orderKeyWord_temp.init(orderKeyWord);
				this.orderKeyWords.Add(orderKeyWord_temp);
			}

			this.orderServices = new List<orderItemServicesClass>();
			foreach (orderItemServicesClass orderItemService in factorOrderC.ORDER_SERVICES)
			{
				orderItemServicesClass orderItemService_temp = new orderItemServicesClass();
				orderItemService_temp.init(orderItemService);
				this.orderServices.Add(orderItemService_temp);
			}
			// When the source has no services, the flag is left as it was rather than reset to
			// false.
			if (orderServices.Count > 0)
				haveOverallServices = true;
		}

		/// <summary>
		/// Loads this order from a reader. With isSingle it reads the first row itself, while
		/// getList passes false because its own loop has already advanced the reader. Columns are
		/// copied first because every lookup that follows uses an id just read: acceptType,
		/// deliveryType, personID, userID, lastProcessID and ID. Each child object gets this
		/// order's con, so all queries run on one connection, which the calling method closes.
		/// </summary>
		public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetail = true)
		{
			try
			{
				// A reader with no rows is treated as not found rather than as an error.
				if (sdr.HasRows)
				{
					if(isSingle)
						sdr.Read();

					InitColumns(sdr);


					acceptTypeClass.con = con;
					acceptTypeClass.select(acceptType,true);

					deliveryTypeClass.con = con;
					deliveryTypeClass.select(deliveryType,true);

					// Must run after InitColumns so that ID holds the loaded id; the result
					// becomes REMAIN_ACCOUNT.
					transactionSanadClass tSanad = new transactionSanadClass(connectionString);
					tSanad.con = con;
					this.remainAccount = tSanad.getOrderRemain(ID, true, true);

					person.con = con;
					person.select(personID,true,true);

					user.con = con;
					user.select(userID,true);

					transactionSanad_listClass transSanadList = new transactionSanad_listClass(connectionString);

					process.con = con;
					process.select(lastProcessID, true);

					// With initDetail false, the three lists keep their current contents, which
					// for a fresh instance are empty lists.
					if (initDetail)
					{
						orderItemsClass orderItem = new orderItemsClass(connectionString);
						orderItem.con = con;
						orderItem.openConnection();
						// Items are selected by this order's id. The keyword and service queries
						// below reuse the same connection.
						orderItems = orderItem.getList(orderItem.selectRelToOrderID(id), true, int.MaxValue, true);
						
						orderKeyWordClass orderKeyWord = new orderKeyWordClass(connectionString);
						orderKeyWord.con = con;
						orderKeyWord.openConnection();
						orderKeyWords = orderKeyWord.getList(orderKeyWord.selectRelToOrderID(id));

						orderItemServicesClass orderService = new orderItemServicesClass(connectionString);
						orderService.con = con;
						orderService.openConnection();
						// Order-level services are those linked to the order id with
						// refTypeEnum.order, as opposed to services attached to individual items.
						orderServices = orderService.getList(orderService.selectRelToOrderItemID(id, refTypeEnum.order));
						if (orderServices.Count > 0)
							haveOverallServices = true;
					}

					return true;
				}
				else
				{
					// Only id and orderType are reset, and every other field keeps what it held.
					// Callers therefore test the boolean result or ID == -1, not the other fields.
					id = -1;
					orderType = orderTypeEnum.unKnown;
					return false;
				}
					
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.InitializeVariables, err);
				throw err;
			}
		}

		/// <summary>
		/// Copies every factorOrder column from the current reader row. With _readSDR the row is
		/// read here, but Read's result is not checked, so an empty reader fails inside the first
		/// column read; a field whose column is not in that row keeps its value.
		/// </summary>
		private bool InitColumns(SqlDataReader sdr, bool _readSDR = false)
		{
			try
			{
				if(_readSDR)
					sdr.Read();
				// When the reader comes from SELECT *, without _readSDR, every column is assumed
				// present. After SelectColumns, only the selected columns are copied. Example:
				// SelectColumns(5, orderEnum.tasvye, orderEnum.tasvyeType) sets just those two
				// fields and leaves the rest alone.
				bool inRow(orderEnum column) => !_readSDR || dataBaseUtils.HasColumn(sdr, column.ToString());
				
				// Columns are read by the orderEnum member names, so those names must match the
				// factorOrder column names.
				if (inRow(orderEnum.id)) id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.id.ToString(), -1, "");
				if (inRow(orderEnum.factorID)) factorID = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.factorID.ToString(), -1, "0");
				// Enum fields are read as Int32 and cast, and a C# enum cast does not validate, so
				// a stored number outside the enum still loads as that raw value.
				if (inRow(orderEnum.orderType)) orderType = (orderTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.orderType.ToString(), 999);
				if (inRow(orderEnum.IsPishFactor)) IsPishFactor = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.IsPishFactor.ToString());
				if (inRow(orderEnum.caption)) caption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.caption.ToString());
				if (inRow(orderEnum.entryDate)) entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderEnum.entryDate.ToString());
				if (inRow(orderEnum.modifyDate)) modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderEnum.modifyDate.ToString());
				if (inRow(orderEnum.factorDate)) factorDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderEnum.factorDate.ToString());
				if (inRow(orderEnum.personID)) personID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.personID.ToString());
				if (inRow(orderEnum.exhibitiveName)) exhibitiveName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.exhibitiveName.ToString());
				if (inRow(orderEnum.description)) description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.description.ToString());
				if (inRow(orderEnum.overallDeliveryDate)) overallDeliveryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderEnum.overallDeliveryDate.ToString());
				if (inRow(orderEnum.deliveryAddress)) deliveryAddress = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.deliveryAddress.ToString());
				if (inRow(orderEnum.transfeeItSelf)) transfeeItSelf = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.transfeeItSelf.ToString());
				if (inRow(orderEnum.transfereeName)) transfereeName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.transfereeName.ToString());
				if (inRow(orderEnum.transfereeTel)) transfereeTel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.transfereeTel.ToString());
				if (inRow(orderEnum.transfereeDetails)) transfereeDetails = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.transfereeDetails.ToString());
				if (inRow(orderEnum.taxPercent)) taxPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.taxPercent.ToString());
				if (inRow(orderEnum.isDeleted)) isDeleted = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.isDeleted.ToString());
				if (inRow(orderEnum.userID)) userID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.userID.ToString());
				if (inRow(orderEnum.overallTaxPrice)) overallTaxPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallTaxPrice.ToString());
				if (inRow(orderEnum.ezafatPrice)) ezafatPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.ezafatPrice.ToString());
				if (inRow(orderEnum.overallItemsPrices)) overallItemsPrices = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallItemsPrices.ToString());
				if (inRow(orderEnum.roundToPrice)) roundToPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.roundToPrice.ToString());
				if (inRow(orderEnum.overallOrderServicesPrice)) overallOrderServicesPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallOrderServicesPrice.ToString());
				if (inRow(orderEnum.overallDiscount)) overallDiscount = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallDiscount.ToString());
				if (inRow(orderEnum.overallPrice)) overallPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallPrice.ToString());

				// Loading keeps the stored status, unlike the value constructor, which always sets
				// unKnown.
				if (inRow(orderEnum.status)) status = (orderStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.status.ToString(), 999);

				if (inRow(orderEnum.accYearID)) accYearID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.accYearID.ToString());
				if (inRow(orderEnum.priceRoundUntil)) priceRoundUntil = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.priceRoundUntil.ToString());
				if (inRow(orderEnum.lastProcessID)) lastProcessID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.lastProcessID.ToString());
				if (inRow(orderEnum.acceptType)) acceptType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.acceptType.ToString());
				if (inRow(orderEnum.deliveryType)) deliveryType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.deliveryType.ToString());
				if (inRow(orderEnum.discountPercent)) discountPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.discountPercent.ToString());
				if (inRow(orderEnum.printCount)) printCount = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.printCount.ToString());
				if (inRow(orderEnum.vatPercent)) vatPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.vatPercent.ToString(), 0);
				if (inRow(orderEnum.overallVATPrice)) overallVATPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallVATPrice.ToString(), 0);
				if (inRow(orderEnum.isOnline)) isOnline = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.isOnline.ToString());
				if (inRow(orderEnum.trackingCode)) trackingCode = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, orderEnum.trackingCode.ToString());
				if (inRow(orderEnum.factorHandedOverToPerson)) factorHandedOverToPerson = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.factorHandedOverToPerson.ToString());
				if (inRow(orderEnum.isAccept)) isAccept = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.isAccept.ToString());
				if (inRow(orderEnum.newVatPercent)) newVatPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.newVatPercent.ToString(), 0);
				if (inRow(orderEnum.overallNewVatPrice)) overallNewVatPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallNewVatPrice.ToString(), 0);
				if (inRow(orderEnum.avarezPercent)) avarezPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.avarezPercent.ToString(), 0);
				if (inRow(orderEnum.overallAvarezPrice)) overallAvarezPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderEnum.overallAvarezPrice.ToString(), 0);
				if (inRow(orderEnum.considerBuyTaxAsHazine)) considerBuyTaxAsHazine = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.considerBuyTaxAsHazine.ToString());
				if (inRow(orderEnum.orderPersonTel)) orderPersonTel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderEnum.orderPersonTel.ToString());
				if (inRow(orderEnum.TelegramStatus)) TelegramStatus = (TelegramStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.TelegramStatus.ToString());
				if (inRow(orderEnum.isTelegram)) isTelegram = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.isTelegram.ToString());
				if (inRow(orderEnum.IsSync)) IsSync = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.IsSync.ToString());
				if (inRow(orderEnum.isTemp)) isTemp = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.isTemp.ToString());
				if (inRow(orderEnum.tasvye)) tasvye = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.tasvye.ToString());
				if (inRow(orderEnum.tasvyeType)) tasvyeType = (TasvyeTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.tasvyeType.ToString());
				if (inRow(orderEnum.isEstelam)) isEstelam = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderEnum.isEstelam.ToString());
				if (inRow(orderEnum.LastFlowID)) lastFlowID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.LastFlowID.ToString());
				if (inRow(orderEnum.inquiryStatus)) inquiryStatus = (BELNOREL.IChapyarBT.Enums.InquiryStatusEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderEnum.inquiryStatus.ToString());
				
				if (OVERALL_NEW_VAT_PRICE == 0 && NEW_VAT_PERCENT > 0)
				{
					// We've moved VAT price values to order items, 
					// and to keep the old data integrity,
					// a flag for consuming or skipping the data will be essential,
					// and if nothing's saved in the OVERALL_NEW_VAT_PRICE column for this order,
					// I will be moving the percent to zero to make the old data skipped and new data be calculated properly.
					NEW_VAT_PERCENT = 0;
				}
				
				// Same rule as above, applied to avarez. The AVAREZ_PERCENT setter raises its
				// event and runs CalcOveral, so this reset also rewrites ROUNDTO_PRICE and
				// OVERALL_PRICE from the loaded amounts. Example: avarezPercent 9 with
				// overallAvarezPrice 0 sets the percent to 0 and recomputes the total in place of
				// the stored overallPrice.
				if (OVERALL_AVAREZ_PRICE == 0 && AVAREZ_PERCENT > 0)
				{
					AVAREZ_PERCENT = 0;
				}
				
				// Same reset for the tax percent. The TAX_PERCENT setter also ends in CalcOveral,
				// while NEW_VAT_PERCENT above has a plain setter with no recalculation.
				if (OVERALL_TAX_PRICE == 0 && TAX_PERCENT > 0)
				{
					TAX_PERCENT = 0;
				}

				return true;


			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.InitColumns, err);
				throw err;
			}
		}

		/// <summary>
		/// Builds one orderClass per row, each on this object's con and connection string, and
		/// returns them in reader order. Errors are logged, and the orders read so far are returned
		/// instead of an exception.
		/// </summary>
		public List<orderClass> getList(SqlDataReader sdr, bool initDetail = true, int _loadNumber = int.MaxValue, bool _dontClose = false)
		{
			int loadCount = 1;
			List<orderClass> orders = new List<orderClass>();
			try
			{
				if (sdr.HasRows)
				{
					while (sdr.Read())
					{
						orderClass orderTemp = new orderClass(connectionString);
						orderTemp.con = con;

						//Because we sql-reader is already read once, set "isSingle" to zero and read one earlier to make sure orderClass.cs and order_bazaarClass.cs will work together.
						orderTemp.InitializeVariables(sdr, false, initDetail);

						orders.Add(orderTemp);

						// loadCount runs one ahead of the number of orders added, so the loop
						// stops once _loadNumber orders are in the list, and -1 removes the limit.
						// Example: with _loadNumber 2, the loop breaks after the second order,
						// when loadCount reaches 3.
						if ((++loadCount) > _loadNumber && _loadNumber != -1)
							break;
					}
					// HasRows is already known to be true here, so closing depends on orders.Count
					// < _loadNumber. The connection is closed when the reader ran out before the
					// limit and is left open when the limit was reached or _loadNumber is -1;
					// _dontClose keeps it open in every case. A reader with no rows skips this
					// block, so nothing is closed.
					if (!sdr.HasRows || orders.Count < _loadNumber)
					{
						if (!_dontClose)
							closeConnection();
					}
				}
				return orders;

			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.getList, err);
				return orders;
			}
		}
		
		/// <summary>
		/// Copies another order by reference: person, process and the three lists are the very
		/// objects of the source, so editing an item through one order changes the other. Unlike
		/// initSlow, it copies personRemainAccount, isEstelam and inquiryStatus. It does not copy
		/// user, the accept and delivery type objects or haveOverallServices. Writes go to fields,
		/// so no events or recalculation run.
		/// </summary>
		public void initFast(orderClass factorOrderC)
		{
			this.id = factorOrderC.id;
			this.factorID = factorOrderC.factorID;
			this.orderType = factorOrderC.orderType;
			this.IsPishFactor = factorOrderC.IsPishFactor;
			this.caption = factorOrderC.caption;
			this.entryDate = factorOrderC.entryDate;
			this.modifyDate = factorOrderC.modifyDate;
			this.factorDate = factorOrderC.factorDate;
			this.personID = factorOrderC.personID;
			this.exhibitiveName = factorOrderC.exhibitiveName;
			this.description = factorOrderC.description;
			this.overallDeliveryDate = factorOrderC.overallDeliveryDate;
			this.deliveryAddress = factorOrderC.deliveryAddress;
			this.transfeeItSelf = factorOrderC.transfeeItSelf;
			this.transfereeName = factorOrderC.transfereeName;
			this.transfereeTel = factorOrderC.transfereeTel;
			this.transfereeDetails = factorOrderC.transfereeDetails;
			this.taxPercent = factorOrderC.taxPercent;
			this.isDeleted = factorOrderC.isDeleted;
			this.userID = factorOrderC.userID;
			this.overallTaxPrice = factorOrderC.overallTaxPrice;
			this.ezafatPrice = factorOrderC.ezafatPrice;
			this.overallItemsPrices = factorOrderC.overallItemsPrices;
			this.roundToPrice = factorOrderC.roundToPrice;
			this.overallDiscount = factorOrderC.overallDiscount;
			this.overallPrice = factorOrderC.overallPrice;
			this.status = factorOrderC.status;
			this.accYearID = factorOrderC.accYearID;
			this.overallOrderServicesPrice = factorOrderC.overallOrderServicesPrice;
			this.remainAccount = factorOrderC.remainAccount;
			this.priceRoundUntil = factorOrderC.priceRoundUntil;
			this.personRemainAccount = factorOrderC.personRemainAccount;
			this.lastProcessID = factorOrderC.lastProcessID;
			this.acceptType = factorOrderC.acceptType;
			this.deliveryType = factorOrderC.deliveryType;
			this.discountPercent = factorOrderC.discountPercent;
			this.printCount = factorOrderC.printCount;
			this.vatPercent = factorOrderC.vatPercent;
			this.overallVATPrice = factorOrderC.overallVATPrice;
			this.isOnline = factorOrderC.isOnline;
			this.trackingCode = factorOrderC.trackingCode;
			this.factorHandedOverToPerson = factorOrderC.factorHandedOverToPerson;
			this.isAccept = factorOrderC.isAccept;
			this.newVatPercent = factorOrderC.newVatPercent;
			this.overallNewVatPrice = factorOrderC.overallNewVatPrice;
			this.avarezPercent = factorOrderC.avarezPercent;
			this.overallAvarezPrice = factorOrderC.overallAvarezPrice;
			this.considerBuyTaxAsHazine = factorOrderC.considerBuyTaxAsHazine;
			this.orderPersonTel = factorOrderC.orderPersonTel;
			this.TelegramStatus = factorOrderC.TelegramStatus;
			this.isTelegram = factorOrderC.isTelegram;
			this.IsSync = factorOrderC.IsSync;
			this.tasvye = factorOrderC.tasvye;
			this.tasvyeType = factorOrderC.tasvyeType;
			this.isEstelam = factorOrderC.isEstelam;
			this.lastFlowID = factorOrderC.lastFlowID;

			this.person = factorOrderC.person;
			this.orderItems = factorOrderC.orderItems;
			this.orderKeyWords = factorOrderC.orderKeyWords;
			this.orderServices = factorOrderC.orderServices;
			this.process = factorOrderC.process;
			this.isTemp = factorOrderC.isTemp;
			this.inquiryStatus = factorOrderC.inquiryStatus;
		}

		/// <summary>
		/// Adds the item first and subscribes second, so the item's first notification already
		/// finds it in ORDER_ITEMS. Adding alone does not change OVERALL_ITEMS_PPRICES until a
		/// notification arrives or CalcOveral_OrderItemPrice runs.
		/// </summary>
		public void AddNewOrderItem(orderItemsClass orderitem)
		{
			ORDER_ITEMS.Add(orderitem);
			Subscribe(orderitem.OveralPriceChangeHandler);
		}
			
		#region CRUD

		/// <summary>
		/// Loads one order by id, with details by default, and returns false with ID set to -1 when
		/// no row matches. The finally block closes the connection only after InitializeVariables
		/// and all its child lookups are done with it, unless _dontClose keeps it open. Errors are
		/// logged and rethrown.
		/// </summary>
		public bool select(int _id, bool initDetail = true,bool _dontClose = false)
		{
			try
			{
				string queryString = @"SELECT * FROM factorOrder WHERE id=@id";

				SqlCommand cmd = this.GetSqlCommand(queryString);

				cmd.Parameters.AddWithValue("@id", _id);

				openConnection();
				
				SqlDataReader sdr = cmd.ExecuteReader();
				return InitializeVariables(sdr, true, initDetail);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.select, err);
				throw err;
			}
			finally
			{
				if (!_dontClose)
					closeConnection();
			}
		}
		
		/// <summary>
		/// Reads only the caption. A missing row, a NULL caption and any error all give "", so
		/// callers cannot tell them apart.
		/// </summary>
		public string selectCaption(int _id)
		{
			try
			{
				string queryString = @"SELECT caption FROM factorOrder WHERE id=@id";

				SqlCommand cmd = this.GetSqlCommand(queryString);

				cmd.Parameters.AddWithValue("@id", _id);

				openConnection();

				object obj = cmd.ExecuteScalar();
				if (obj == null || obj == DBNull.Value)
					return "";
				return Convert.ToString(obj);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.select, err);
				return "";
			}
			finally
			{
				closeConnection();
			}
		}

		/// <summary>
		/// Both outputs are set to "" first, so an early return for a missing row, a NULL column or
		/// an error leaves them empty. Ordinals 0 and 1 follow the order of the SELECT list.
		/// </summary>
		public void selectCaptionAndFactorId(int _id, out string caption, out string factorId)
		{
			caption = "";
			factorId = "";
			try
			{
				string queryString = @"SELECT caption, factorID FROM factorOrder WHERE id=@id";

				SqlCommand cmd = this.GetSqlCommand(queryString);

				cmd.Parameters.AddWithValue("@id", _id);

				openConnection();

				using (SqlDataReader sdr = cmd.ExecuteReader())
				{
					if (!sdr.Read())
						return;

					if (!sdr.IsDBNull(0))
						caption = Convert.ToString(sdr.GetValue(0));

					if (!sdr.IsDBNull(1))
						factorId = Convert.ToString(sdr.GetValue(1));
				}
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.select, err);
				caption = "";
				factorId = "";
			}
			finally
			{
				closeConnection();
			}
		}

		/// <summary>
		/// Loads the row with the highest id, without details by default. Unlike select, errors are
		/// logged and turned into false.
		/// </summary>
		public bool selectMaxID(bool _initDetail = false)
		{
			try
			{
				string queryString = $@"SELECT TOP(1) * FROM factorOrder ORDER BY id DESC";

				SqlCommand cmd = this.GetSqlCommand(queryString);

				openConnection();

				SqlDataReader sdr = cmd.ExecuteReader();

				return InitializeVariables(sdr, true, _initDetail); 
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.selectMaxID, err);
				return false;
			}
			finally
			{
				closeConnection();
			}
		}

		/// <summary>
		/// factorID is stored as text, so the query converts it to int for ordering, which puts
		/// "10" above "9". orderTypeEnum.Initiator means no type filter. A factorID that does not
		/// convert makes the query fail, and the method then returns false.
		/// </summary>
		public bool selectMaxFactorID(orderTypeEnum _orderType = orderTypeEnum.Initiator, bool _initDetail = false)
		{
			try
			{
				string queryString = @"SELECT TOP(1) * FROM factorOrder WHERE 1=1 " +
					(_orderType != orderTypeEnum.Initiator ? (" AND orderType=" + (int)_orderType) : "") +
					" ORDER BY convert(int, factorID) DESC";

				SqlCommand cmd = this.GetSqlCommand(queryString);

				openConnection();

				SqlDataReader sdr = cmd.ExecuteReader();

				return InitializeVariables(sdr, true, _initDetail);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.selectMaxFactorID, err);
				return false;
			}
			finally
			{
				closeConnection();
			}
		}

		/// <summary>
		/// Builds a filtered list of orders, newest first. Each filter is added only when its
		/// argument differs from its default: -1 for the ints, Initiator for the enums and "" for
		/// the form number. The reader is returned open, so the caller must read and dispose it; on
		/// error the result is null.
		/// </summary>
		public SqlDataReader selectAll(int _isDeleted = -1, orderStatusEnum _status = orderStatusEnum.Initiator, orderTypeEnum _type = orderTypeEnum.Initiator, int _processID = -1, bool checkProcess = false, int _designerID = -1, int _deviceID = -1, string _formNumber = "", int _projectID = -1)
		{
			try
			{
				// Loads the current user, GlobalUserID, to find its access group.
				usersClass user = new usersClass();
				user.select(GlobalUserID, false);

				accessGroupProcessClass accessGroupProcess = new accessGroupProcessClass();
				accessGroupProcess.openConnection();
				// Collects the process ids allowed for that access group as a comma list. The list
				// is used only when checkProcess is set and no explicit _processID is given.
				// Example: ids 3 and 7 give "lastProcessID in (3,7, -1)", and no ids give "in
				// (-1)", so orders with lastProcessID -1 pass that filter either way.
				var processIds = string.Join(",", accessGroupProcess.getList(accessGroupProcess.selectRelToColumn(accessGroupProcessEnum.accessGroupID.ToString(),user.ACCESS_GROUP_ID)).Select(c => c.PROCESS_ID));
				accessGroupProcess.closeConnection();
				

				// The designer filter matches orders that have an item with that designer or an
				// item whose design rows name that designer. The form number is matched as a
				// parameterised substring, while the numeric filters are written into the text.
				string queryString = @"SELECT * FROM factorOrder WHERE 1=1 " +
					(_isDeleted != -1 ? (" AND isDeleted=" + _isDeleted + " ") : "") +
					(_status != orderStatusEnum.Initiator ? (" AND status=" + (int)_status + " ") : "") +
					(_type != orderTypeEnum.Initiator ? (" AND orderType=" + (int)_type + " ") : "") +
					(_processID == -1 ? (!checkProcess ? "" : (" AND lastProcessID in (" + processIds + (processIds == "" ? "" : ", ") + "-1)")) : (" AND lastProcessID=" + _processID)) +
					(_designerID != -1 ? 
						" AND (id IN (SELECT orderID FROM orderItems WHERE relatedDesigner=" + _designerID + " ) OR id IN (SELECT orderID FROM orderItems WHERE id in (SELECT orderItemID FROM orderItemDesign WHERE relatedDesigner=" + _designerID + " ))) " : "")+
					(_deviceID != -1 ? (" AND (id IN (SELECT orderID FROM orderItems WHERE deviceID=" + _deviceID + "))") : "")+
					(_formNumber != "" ? " AND (id IN (SELECT orderID FROM orderItems WHERE formNumber LIKE N'%' + @formNumber + '%'))" : "")+
					(_projectID != -1 ? (" AND id in (SELECT orderID FROM project_order WHERE projectID=" + _projectID + ")") : "")+
					" ORDER BY id DESC";

				SqlCommand cmd = GetSqlCommand(queryString);
				// The parameter is added only when the query text refers to it.
				if (_formNumber != "")
					cmd.Parameters.AddWithValue("@formNumber", _formNumber ?? "");

				return cmd.ExecuteReader();
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.selectAll, err);
				return null;
			}
			finally
			{
			}

		}
		
		/// <summary>
		/// Applies the same filters as selectAll plus a text match. Caption, exhibitive name,
		/// description, person name, id, factorID, company name and the person's fixed phone are
		/// joined into one string and compared with LIKE against the pattern that
		/// tools.replaceACharWithPercent builds from _search. The left joins and ISNULL calls let
		/// orders without a person or company still match on their own fields. Unlike selectAll,
		/// the designer filter here also accepts rows whose relatedDesigner is -1.
		/// </summary>
		public SqlDataReader search(string _search, int _isDelete = -1, orderStatusEnum _status = orderStatusEnum.Initiator, orderTypeEnum _type = orderTypeEnum.Initiator, int _processID = -1, bool checkPocess = false, int _designerID = -1, int _deviceID = -1, string _formNumber = "", int _projectID = -1)
		{
			try
			{
				usersClass user = new usersClass();
				user.select(GlobalUserID, false);

				accessGroupProcessClass accessGroupProcess = new accessGroupProcessClass();
				accessGroupProcess.openConnection();
				var processIds = string.Join(",", accessGroupProcess.getList(accessGroupProcess.selectRelToColumn(accessGroupProcessEnum.accessGroupID.ToString(),user.ACCESS_GROUP_ID)).Select(c => c.PROCESS_ID));
				accessGroupProcess.closeConnection();

				string queryString = @"
SELECT f.* from factorOrder AS f 
LEFT OUTER JOIN person AS p ON (f.personID = p.id)
LEFT OUTER JOIN company AS c ON (c.id = p.companyID)
WHERE (ISNULL(f." + orderEnum.caption + @",'')+ISNULL(f." + orderEnum.exhibitiveName + @",'')+' - '+ISNULL(f." + orderEnum.description + @",'')+' - '+ISNULL(p." + personEnum.name + @",'')+' - '+cast(ISNULL(f." + orderEnum.id + @",'') as nvarchar)+' - '+cast(ISNULL(f." + orderEnum.factorID + @",'') as nvarchar)+' - '+ISNULL(c." + companyEnum.name + @",'')+' - '+ISNULL(p." + personEnum.fixedTel + @",'')) LIKE @search " +
					(_isDelete != -1 ? (" AND isDeleted=" + _isDelete) : "") +
					(_status != orderStatusEnum.Initiator ? (" AND status=" + (int)_status + " ") : "") +
					(_type != orderTypeEnum.Initiator ? (" AND orderType=" + (int)_type + " ") : "") +
					(_processID == -1 ? (!checkPocess?"": (" AND lastProcessID in ("+ processIds + (processIds == "" ? "" : ", ") + "-1)")) : (" AND lastProcessID=" + _processID)) +
					(_designerID != -1 ? 
						" AND (f.id IN (SELECT orderID FROM orderItems WHERE relatedDesigner=" + _designerID + " OR relatedDesigner=-1) OR f.id IN (SELECT orderID FROM orderItems WHERE id in (SELECT orderItemID FROM orderItemDesign WHERE relatedDesigner="+ _designerID + " OR relatedDesigner=-1))) " : "")+
					(_deviceID != -1 ? (" AND (f.id IN (SELECT orderID FROM orderItems WHERE deviceID=" + _deviceID + "))") : "")+
					(_formNumber != "" ? " AND (f.id IN (SELECT orderID FROM orderItems WHERE formNumber LIKE N'%' + @formNumber + '%'))" : "")+
					(_projectID != -1 ? (" AND f.id in (SELECT orderID FROM project_order WHERE projectID=" + _projectID + ")") : "")+
					" ORDER BY id DESC";

				SqlCommand cmd = GetSqlCommand(queryString);
				cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search,true,'*'));
				if (_formNumber != "")
					cmd.Parameters.AddWithValue("@formNumber", _formNumber ?? "");

				return cmd.ExecuteReader();

			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.search, err);
				return null;
			}
		}

		/// <summary>
		/// Returns an open reader over factorOrder, filtered by one column equal to value, with
		/// optional GROUP BY and ORDER BY. Only the value is a parameter; column names go into the
		/// text as given. An empty columnName returns every row, and errors give null.
		/// </summary>
		public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
		{
			try
			{
				string queryString = @"SELECT * FROM factorOrder WHERE 1=1 " +
					(columnName != "" ? (" AND " + columnName + "=@cn ") : "") +
					(groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "") +
					(orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "");

				SqlCommand cmd = this.GetSqlCommand(queryString);

				if (columnName != "")
					cmd.Parameters.AddWithValue("@cn", value);

				return cmd.ExecuteReader();
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.selectRelToColumn, err);
				return null;
			}
		}

		/// <summary>
		/// Looks up one order by its factorID and type without loading details. factorID is sent as
		/// NVarChar(20), and errors are rethrown without being logged.
		/// </summary>
		public bool selectRelToFactorIDOrderType(string _factorID, orderTypeEnum _orderType)
		{
			try
			{
				string queryString = @"SELECT * FROM factorOrder WHERE factorID=@factorID AND orderType=@orderType";

				SqlCommand cmd = this.GetSqlCommand(queryString);
				cmd.Parameters.Add("@factorID", SqlDbType.NVarChar, 20).Value = _factorID;
				cmd.Parameters.Add("@orderType", SqlDbType.Int).Value = (int)_orderType;

				openConnection();

				SqlDataReader sdr = cmd.ExecuteReader();

				return InitializeVariables(sdr, true, false); 
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				closeConnection();
			}
		}

		/// <summary>
		/// Loads only the named columns of one order into this object. Other fields keep their
		/// values, and no lookups or lists are loaded. The enum member names form the SELECT list,
		/// and InitColumns is told to read the row itself.
		/// </summary>
		public bool SelectColumns(int _id, params orderEnum[] _columns)
		{
			try
			{
				string queryString = @"SELECT " + string.Join(",", _columns) + " FROM factorOrder WHERE id=@id";

				SqlCommand cmd = this.GetSqlCommand(queryString);
				cmd.Parameters.Add("@id", SqlDbType.Int).Value = _id;

				openConnection();

				SqlDataReader sdr = cmd.ExecuteReader();

				return InitColumns(sdr, true);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.SelectColumns, err);
				throw err;
			}
			finally
			{
				closeConnection();
			}
		}

		/// <summary>
		/// Inserts a new order row and returns the new id from SCOPE_IDENTITY, or -1 if that is
		/// NULL. userID and accYearID come from GlobalUserID and GlobalAccYearID rather than from
		/// parameters, and modifyDate comes from the server clock. isAccept, isTemp, tasvye and
		/// tasvyeType are fixed in the VALUES list, and the tax and VAT columns are not written.
		/// Errors are logged and rethrown.
		/// </summary>
		public int insert(string _factorID, orderTypeEnum _orderType, bool _IsPishFactor, string _caption, DateTime _entryDate, DateTime _factorDate, int _personID, string _exhibitiveName, string _description, DateTime _overallDeliveryDate, string _deliveryAddress, bool _transfeeItSelf, 
			string _transfereeName, string _transfereeTel, string _transfereeDetails, bool _isDeleted, 
			decimal _ezafatPrice, decimal _overallItemsPrices, decimal _roundToPrice, decimal _overallOrderServicesPrice, decimal _overallDiscount, decimal _overallPrice,
			orderStatusEnum _status,
			int _priceRoundUntil, int _lastProcessID, int _acceptType, int _deliveryType, decimal _discountPercent,int _printCount, bool _isOnline, 
			decimal _avarezPercent, decimal _overallAvarezPrice,bool _considerBuyTaxAsHazine, string _orderPersonTel, TelegramStatusEnum _TelegramStatus, bool _isTelegram, BELNOREL.IChapyarBT.Enums.InquiryStatusEnum _inquiryStatus, int _id = -1, bool _disableTrigger = false)
		{
			try
			{
				string queryString = @"INSERT INTO factorOrder (" + (_id != -1 ? "id," : "") + @"factorID,orderType,IsPishFactor,caption,entryDate,modifyDate,factorDate,personID,exhibitiveName,description,overallDeliveryDate,deliveryAddress,transfeeItSelf,transfereeName,transfereeTel,transfereeDetails,isDeleted,userID,
ezafatPrice,overallItemsPrices,roundToPrice,overallOrderServicesPrice,overallDiscount,overallPrice,
status,
accYearID,priceRoundUntil,lastProcessID,acceptType,deliveryType,discountPercent,printCount,isOnline,factorHandedOverToPerson,isAccept,
avarezPercent,overallAvarezPrice,considerBuyTaxAsHazine,orderPersonTel,TelegramStatus,isTelegram,isTemp,tasvye,tasvyeType,inquiryStatus,isEstelam
) VALUES (" + (_id != -1 ? _id + "," : "") + "@factorID,@orderType,@IsPishFactor,@caption,@entryDate,@modifyDate,@factorDate,@personID,@exhibitiveName,@description,@overallDeliveryDate,@deliveryAddress,@transfeeItSelf,@transfereeName,@transfereeTel,@transfereeDetails,@isDeleted,@userID,"
+ @"@ezafatPrice,@overallItemsPrices,@roundToPrice,@overallOrderServicesPrice,@overallDiscount,@overallPrice, @status,
@accYearID,@priceRoundUntil,@lastProcessID,@acceptType,@deliveryType,@discountPercent,@printCount,@isOnline,@factorHandedOverToPerson,1,
@avarezPercent,@overallAvarezPrice,@considerBuyTaxAsHazine,@orderPersonTel,@TelegramStatus,@isTelegram,0,0,-1,@inquiryStatus,@isEstelam); SELECT SCOPE_IDENTITY();";

				// With an explicit id, the statement is wrapped in SET IDENTITY_INSERT ON before
				// and OFF after, so the given id is stored instead of a generated one.
				if(_id != -1)
				{
					queryString = queryString.Insert(0, " SET IDENTITY_INSERT factorOrder ON;");
					queryString += " SET IDENTITY_INSERT factorOrder OFF;";
				}

				if (_disableTrigger)
				{
					// Each Insert(0, ...) puts its text at the front, so the second DISABLE ends
					// up first, and both triggers are off before the INSERT and back on after it.
					// With an explicit id as well, the order is DISABLE, DISABLE, IDENTITY_INSERT
					// ON, INSERT, SELECT SCOPE_IDENTITY, IDENTITY_INSERT OFF, ENABLE, ENABLE, and
					// ExecuteScalar returns the value of that SELECT.
					queryString = queryString.Insert(0, " DISABLE TRIGGER factorOrder_insert_syncID ON factorOrder;");
					queryString = queryString.Insert(0, " DISABLE TRIGGER factorOrder_insertTrackingCode_syncID ON factorOrder;");
					queryString += " ENABLE TRIGGER factorOrder_insert_syncID ON factorOrder;";
					queryString += " ENABLE TRIGGER factorOrder_insertTrackingCode_syncID ON factorOrder;";
				}
				
				SqlCommand cmd = this.GetSqlCommand(queryString);

				cmd.Parameters.AddWithValue("@factorID", _factorID);
				cmd.Parameters.AddWithValue("@orderType", (int)_orderType);
				cmd.Parameters.AddWithValue("@IsPishFactor", _IsPishFactor);
				cmd.Parameters.AddWithValue("@caption", _caption);
				cmd.Parameters.AddWithValue("@entryDate", _entryDate);
				// modifyDate is taken from the server, through the current connection string,
				// rather than from the caller.
				cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
				cmd.Parameters.AddWithValue("@factorDate", _factorDate);
				cmd.Parameters.AddWithValue("@personID", _personID);
				cmd.Parameters.AddWithValue("@exhibitiveName", _exhibitiveName);
				cmd.Parameters.AddWithValue("@description", _description);
				cmd.Parameters.AddWithValue("@overallDeliveryDate", _overallDeliveryDate);
				cmd.Parameters.AddWithValue("@deliveryAddress", _deliveryAddress);
				cmd.Parameters.AddWithValue("@transfeeItSelf", _transfeeItSelf);
				cmd.Parameters.AddWithValue("@transfereeName", _transfereeName);
				cmd.Parameters.AddWithValue("@transfereeTel", _transfereeTel);
				cmd.Parameters.AddWithValue("@transfereeDetails", _transfereeDetails);
				cmd.Parameters.AddWithValue("@isDeleted", _isDeleted);
				cmd.Parameters.AddWithValue("@userID", GlobalUserID);

				cmd.Parameters.AddWithValue("@ezafatPrice", _ezafatPrice);
				cmd.Parameters.AddWithValue("@overallItemsPrices", _overallItemsPrices);
				cmd.Parameters.AddWithValue("@roundToPrice", _roundToPrice);
				cmd.Parameters.AddWithValue("@overallOrderServicesPrice", _overallOrderServicesPrice);
				cmd.Parameters.AddWithValue("@overallDiscount", _overallDiscount);
				cmd.Parameters.AddWithValue("@overallPrice", _overallPrice);
				cmd.Parameters.AddWithValue("@status", (int)_status);

				cmd.Parameters.AddWithValue("@accYearID", GlobalAccYearID);
				cmd.Parameters.AddWithValue("@priceRoundUntil", _priceRoundUntil);
				cmd.Parameters.AddWithValue("@lastProcessID", _lastProcessID);
				cmd.Parameters.AddWithValue("@acceptType", _acceptType);
				cmd.Parameters.AddWithValue("@deliveryType", _deliveryType);
				cmd.Parameters.AddWithValue("@discountPercent", _discountPercent);
				cmd.Parameters.AddWithValue("@printCount", _printCount);
				cmd.Parameters.AddWithValue("@isOnline", _isOnline);
				cmd.Parameters.AddWithValue("@factorHandedOverToPerson", false);
				cmd.Parameters.AddWithValue("@avarezPercent", _avarezPercent);
				cmd.Parameters.AddWithValue("@overallAvarezPrice", _overallAvarezPrice);
				cmd.Parameters.AddWithValue("@considerBuyTaxAsHazine", _considerBuyTaxAsHazine);
				cmd.Parameters.AddWithValue("@orderPersonTel", _orderPersonTel);
				cmd.Parameters.AddWithValue("@TelegramStatus", _TelegramStatus);
				cmd.Parameters.AddWithValue("@isTelegram", _isTelegram);
				cmd.Parameters.AddWithValue("@inquiryStatus", (int)_inquiryStatus);
				// isEstelam receives the same value as IsPishFactor.
				cmd.Parameters.AddWithValue("@isEstelam", _IsPishFactor);

				openConnection();

				object obj = cmd.ExecuteScalar();
				// SCOPE_IDENTITY comes back as a decimal, which Convert.ToInt32 turns into the int
				// id.
				return (obj == DBNull.Value ? -1 : Convert.ToInt32(obj));

			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.insert, err);
				throw err;
			}
			finally
			{
				closeConnection();
			}
		}

		/// <summary>
		/// Overwrites the editable columns of one order and stamps modifyDate with server time.
		/// status, lastProcessID, userID, accYearID and the flags set by insert are left untouched.
		/// entryDate is written only when a non-default value is passed. Returns the affected row
		/// count, which is 0 when the id does not exist; errors are logged and rethrown.
		/// </summary>
		public int update(int _id, string _factorID, orderTypeEnum _orderType, bool _IsPishFactor, string _caption, DateTime _factorDate, int _personID, string _exhibitiveName, string _description, DateTime _overallDeliveryDate, string _deliveryAddress, bool _transfeeItSelf,
			string _transfereeName, string _transfereeTel, string _transfereeDetails, decimal _taxPercent, bool _isDeleted, 
			decimal _overallTaxPrice, decimal _ezafatPrice, decimal _overallItemsPrices, decimal _roundToPrice, decimal _overallOrderServicesPrice, decimal _overallDiscount, decimal _overallPrice, 
			int _priceRoundUntil, int _acceptType, int _deliveryType, decimal _discountPercent, int _printCount, decimal _vatPercent, decimal _overallVATPrice, bool _isOnline, 
			decimal _newVatPercent, decimal _overallNewVatPrice, decimal _avarezPercent, decimal _overallAvarezPrice, bool _considerBuyTaxAsHazine, string _orderPersonTel, DateTime _entryDate = default(DateTime),
			bool _disableTrigger = false)
		{
			try
			{
				// The entryDate clause and its parameter depend on the same default(DateTime)
				// test, so the text and the parameters stay in step.
				string queryString = @"UPDATE factorOrder SET factorID=@factorID,orderType=@orderType,IsPishFactor=@IsPishFactor,caption=@caption,modifyDate=@modifyDate,
factorDate=@factorDate,
personID=@personID,
exhibitiveName=@exhibitiveName,
description=@description,
overallDeliveryDate=@overallDeliveryDate,
deliveryAddress=@deliveryAddress,
transfeeItSelf=@transfeeItSelf,
transfereeName=@transfereeName,
transfereeTel=@transfereeTel,
transfereeDetails=@transfereeDetails,
taxPercent=@taxPercent,
isDeleted=@isDeleted,
overallTaxPrice=@overallTaxPrice,
ezafatPrice=@ezafatPrice,
overallItemsPrices=@overallItemsPrices,
roundToPrice=@roundToPrice,
overallOrderServicesPrice=@overallOrderServicesPrice,
overallPrice=@overallPrice,
overallDiscount=@overallDiscount,
priceRoundUntil=@priceRoundUntil,
acceptType=@acceptType,
deliveryType=@deliveryType,
discountPercent=@discountPercent,
printCount=@printCount,
vatPercent=@vatPercent,
overallVATPrice=@overallVATPrice,
isOnline=@isOnline,
newVatPercent=@newVatPercent,
overallNewVatPrice=@overallNewVatPrice,
avarezPercent=@avarezPercent,
overallAvarezPrice=@overallAvarezPrice, 
considerBuyTaxAsHazine=@considerBuyTaxAsHazine,orderPersonTel=@orderPersonTel"+(_entryDate == default(DateTime) ? "" : ",entryDate=@entryDate")+" WHERE id=@id;";

				// Same DISABLE and ENABLE wrapping as insert, around the UPDATE statement alone.
				if (_disableTrigger)
				{
					queryString = queryString.Insert(0, " DISABLE TRIGGER factorOrder_update_syncID ON factorOrder;");
					queryString += " ENABLE TRIGGER factorOrder_update_syncID ON factorOrder;";
				}

				SqlCommand cmd = this.GetSqlCommand(queryString);
				cmd.Parameters.AddWithValue("@id", _id);
				cmd.Parameters.AddWithValue("@factorID", _factorID);
				cmd.Parameters.AddWithValue("@orderType", (int)_orderType);
				cmd.Parameters.AddWithValue("@IsPishFactor", _IsPishFactor);
				cmd.Parameters.AddWithValue("@caption", _caption);
				cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
				cmd.Parameters.AddWithValue("@factorDate", _factorDate);
				cmd.Parameters.AddWithValue("@personID", _personID);
				cmd.Parameters.AddWithValue("@exhibitiveName", _exhibitiveName);
				cmd.Parameters.AddWithValue("@description", _description);
				cmd.Parameters.AddWithValue("@overallDeliveryDate", _overallDeliveryDate);
				cmd.Parameters.AddWithValue("@deliveryAddress", _deliveryAddress);
				cmd.Parameters.AddWithValue("@transfeeItSelf", _transfeeItSelf);
				cmd.Parameters.AddWithValue("@transfereeName", _transfereeName);
				cmd.Parameters.AddWithValue("@transfereeTel", _transfereeTel);
				cmd.Parameters.AddWithValue("@transfereeDetails", _transfereeDetails);
				cmd.Parameters.AddWithValue("@taxPercent", _taxPercent);
				cmd.Parameters.AddWithValue("@isDeleted", _isDeleted);

				cmd.Parameters.AddWithValue("@overallTaxPrice", _overallTaxPrice);
				cmd.Parameters.AddWithValue("@ezafatPrice", _ezafatPrice);
				cmd.Parameters.AddWithValue("@overallItemsPrices", _overallItemsPrices);
				cmd.Parameters.AddWithValue("@roundToPrice", _roundToPrice);
				cmd.Parameters.AddWithValue("@overallDiscount", _overallDiscount);
				cmd.Parameters.AddWithValue("@overallPrice", _overallPrice);
				cmd.Parameters.AddWithValue("@overallOrderServicesPrice", _overallOrderServicesPrice);

				cmd.Parameters.AddWithValue("@priceRoundUntil", _priceRoundUntil);
				cmd.Parameters.AddWithValue("@acceptType", _acceptType);
				cmd.Parameters.AddWithValue("@deliveryType", _deliveryType);

				cmd.Parameters.AddWithValue("@discountPercent", _discountPercent);
				cmd.Parameters.AddWithValue("@printCount", _printCount);
				cmd.Parameters.AddWithValue("@vatPercent", _vatPercent);
				cmd.Parameters.AddWithValue("@overallVATPrice", _overallVATPrice);
				cmd.Parameters.AddWithValue("@isOnline", _isOnline);
				cmd.Parameters.AddWithValue("@newVatPercent", _newVatPercent);
				cmd.Parameters.AddWithValue("@overallNewVatPrice", _overallNewVatPrice);
				cmd.Parameters.AddWithValue("@avarezPercent", _avarezPercent);
				cmd.Parameters.AddWithValue("@overallAvarezPrice", _overallAvarezPrice);
				cmd.Parameters.AddWithValue("@considerBuyTaxAsHazine", _considerBuyTaxAsHazine);
				cmd.Parameters.AddWithValue("@orderPersonTel", _orderPersonTel);
				if(_entryDate != default(DateTime))
				{
					cmd.Parameters.AddWithValue("@entryDate", _entryDate);
				}
				openConnection();
				return cmd.ExecuteNonQuery();
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.update, err);
				throw err;
			}
			finally
			{
				closeConnection();
			}
		}

		/// <summary>
		/// Sets the order-level services total from the loaded list; a null or empty list gives 0.
		/// A changed value cascades through the setter into the helpers and CalcOveral.
		/// </summary>
		public void CalcOveral_ServicePrice()
		{
			if (ORDER_SERVICES != null && ORDER_SERVICES.Any())
				OVERALL_ORDER_SERVICES_PRICE = ORDER_SERVICES.Sum(p => p.OVERALL_PRICE);
			else
				OVERALL_ORDER_SERVICES_PRICE = 0;
		}

		/// <summary>
		/// Items counterpart. Example: items priced 250 and 750 set OVERALL_ITEMS_PPRICES to 1000.
		/// </summary>
		public void CalcOveral_OrderItemPrice()
		{
			if (ORDER_ITEMS != null && ORDER_ITEMS.Any())
				OVERALL_ITEMS_PPRICES = ORDER_ITEMS.Sum(p => p.OVERALL_PRICE);
			else
				OVERALL_ITEMS_PPRICES = 0;
		}

		/// <summary>
		/// Only flips the isDeleted flag. The row and its dependents stay, and modifyDate is not
		/// touched. Returns the rows affected, or -1 after logging an error.
		/// </summary>
		public int updateDelete(int _id, bool _isDeleted)
		{
			try
			{
				string queryString = @"UPDATE factorOrder SET isDeleted=@isDeleted WHERE id=@id";

				SqlCommand cmd = this.GetSqlCommand(queryString);
				cmd.Parameters.AddWithValue("@id", _id);
				cmd.Parameters.AddWithValue("@isDeleted", _isDeleted);

				openConnection();

				return cmd.ExecuteNonQuery();
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.updateDelete, err);
				return -1;
			}
			finally
			{
				closeConnection();
			}
		}

		/// <summary>
		/// Writes status alone. Unlike updateColumn on the status column, it writes no order log
		/// entry, does not update the items and does not stamp modifyDate.
		/// </summary>
		public int updateStatus(int _id, orderStatusEnum _status, bool _disableTrigger = false)
		{
			try
			{
				string queryString = @"UPDATE factorOrder SET status=@status WHERE id=@id;";

				if (_disableTrigger)
				{
					queryString = queryString.Insert(0, " DISABLE TRIGGER factorOrder_update_syncID ON factorOrder;");
					queryString += " ENABLE TRIGGER factorOrder_update_syncID ON factorOrder;";
				}

				SqlCommand cmd = this.GetSqlCommand(queryString);
				cmd.Parameters.AddWithValue("@id", _id);
				cmd.Parameters.AddWithValue("@status", (int)_status);
				openConnection();

				return cmd.ExecuteNonQuery();
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.updateStatus, err);
				return -1;
			}
			finally
			{
				closeConnection();
			}
		}
		
		/// <summary>
		/// Updates one column and also stamps modifyDate. columnName is checked against orderEnum
		/// names, ignoring case, before it is placed into the SQL. returnID gives the order's id
		/// instead of the rows affected, and showExceptionIfNotAffected raises an error when no
		/// order has that id.
		/// </summary>
		public int updateColumn(int _id, string columnName, object value, bool _disableAutoLog = false, bool _disableTrigger = false, bool _disableItemChange = false, bool returnID = false, bool showExceptionIfNotAffected = false)
		{
			try
			{
				if (Enum.GetNames(typeof(orderEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
					return -1;

				// columnName goes into the SQL text as given, while the value is a parameter and
				// null becomes DBNull. modifyDate is stamped on every call.
				string queryString = @"UPDATE factorOrder SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";

				if (_disableTrigger)
				{
					queryString = queryString.Insert(0, " DISABLE TRIGGER factorOrder_update_syncID ON factorOrder;");
					queryString += " ENABLE TRIGGER factorOrder_update_syncID ON factorOrder;";
				}

				SqlCommand cmd = this.GetSqlCommand(queryString);
				cmd.Parameters.AddWithValue("@id", _id);
				cmd.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

				openConnection();
				int i = -1;
				
				// The connection is closed right after the statement, before any logging or item
				// updates, which work through their own objects.
				try
				{
					i = cmd.ExecuteNonQuery();
				}
				finally
				{
					closeConnection();
				}
				// The not-found check runs after the connection is closed; the exception is logged
				// and rethrown by the outer catch.
				if (i == 0 && showExceptionIfNotAffected)
					throw new Exception("سفارشی با شناسه " + _id + " یافت نشد");
				
				if (!_disableAutoLog)
				{
					// Side effects depend on the exact column name string, so only lastProcessID
					// and status, spelled as in orderEnum, produce a log entry and item updates.
					if (columnName == orderEnum.lastProcessID.ToString())
					{
						orderLogClass log = new orderLogClass();
						processesClass process = new processesClass();
						// Looks up the new process so its NAME can go into the log text. The
						// status argument depends on whether that lookup found a row; ID is -1
						// when it did not.
						process.select(Convert.ToInt32(value), false);

						log.insert(_id, refTypeEnum.order, (orderStatusEnum)(process.ID == -1 ? 0 : 1), Convert.ToInt32(value), "تغییر مرحله سفارش به «" + process.NAME+"»" , 
							false);
						
						if (!_disableItemChange)
						{
							orderItemsClass orderItem = new orderItemsClass();
							// Pushes the order's change down to its items unless
							// _disableItemChange is set.
							orderItem.updateOrderItemsSANDPBasedOnOrderSANDP(_id);
						}
					}

					else if (columnName == orderEnum.status.ToString())
					{
						orderLogClass log = new orderLogClass();
						// Status changes are logged through the static
						// orderLogClass.insertOrderLog with the new status value.
						orderLogClass.insertOrderLog(_id, refTypeEnum.order, (orderStatusEnum)Convert.ToInt32(value));
						
						if (!_disableItemChange)
						{
							orderItemsClass orderItem = new orderItemsClass();
							orderItem.updateOrderItemsSANDPBasedOnOrderSANDP(_id);
						}
					}
				}

				// Example: with returnID set, one affected row returns _id and zero rows return 0.
				// Without returnID, the row count is returned.
				return returnID && i > 0 ? _id : i;
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.updateColumn, err);
				throw err;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Sets setColumnName on every factorOrder row whose whereColumnName equals whereValue, so
		/// one call can change many orders. Both values are parameters, and null becomes DBNull.
		/// There is no modifyDate stamp and no logging, and errors give -1.
		/// </summary>
		public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
		{
			try
			{
				if (Enum.GetNames(typeof(orderEnum)).First(f => f.ToLower() == setColumnName.ToLower()) == null)
					return -1;

				if (Enum.GetNames(typeof(orderEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) == null)
					return -1;

				string queryString = @"UPDATE factorOrder SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";

				SqlCommand cmd = this.GetSqlCommand(queryString);
				cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
				openConnection();

				return cmd.ExecuteNonQuery();

			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.updateColumnRelateToColumn, err);
				return -1;
			}
			finally
			{
				closeConnection();
			}
		}

		/// <summary>
		/// Deletes an order, and by default its dependents, inside one TransactionScope. Work on
		/// connections opened inside the scope commits only if Complete is reached, so a failed
		/// dependent delete or a zero-row final delete rolls the earlier deletes back. Errors are
		/// logged and rethrown with the original stack.
		/// </summary>
		public bool delete(int _id, bool _disableTrigger = false, bool _deleteDependancy = true)
		{
			using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required))
			{
				try
				{
					// Dependents go first because their queries find rows through the order and
					// its items, which must still exist at that point.
					if (_deleteDependancy)
						if (!deleteDependancy(_id))
							throw new InvalidOperationException(String.Format("حذف وابستگی‌های سفارش {0} ناموفق بود", _id));
					
					string queryString = @"DELETE FROM factorOrder WHERE id=@id;";

					if (_disableTrigger)
					{
						queryString = queryString.Insert(0, " DISABLE TRIGGER factorOrder_delete_syncID ON factorOrder;");
						queryString += " ENABLE TRIGGER factorOrder_delete_syncID ON factorOrder;";
					}
					SqlCommand cmd = this.GetSqlCommand(queryString);
					cmd.Parameters.AddWithValue("@id", _id);
					openConnection();

					// Zero affected rows means no order had that id. Throwing here keeps Complete
					// from being reached.
					if (cmd.ExecuteNonQuery() <= 0)
						throw new InvalidOperationException(String.Format("سفارش {0} حذف نشد", _id));
						
					ts.Complete();
					return true;
				}
				catch (Exception err)
				{
					ErrorHandler.writeError(classEnum.orderClass, subErrors.delete, err);
					throw;
				}
				finally
				{
					// The connection is closed before the scope is disposed, and disposal is when
					// the commit or rollback happens.
					closeConnection();
				}
			}
		}
		
		/// <summary>
		/// Removes everything tied to an order, deleting child rows before the rows they hang from.
		/// Accounting lines go before their transactionSanad headers, sanad rows found through
		/// orderItemServices and orderItems go before those tables are cleared, and kalaLog rows
		/// found through usingMaterialSanad_Items go before those items. Each order item is then
		/// deleted through its own delete method, and finally the keywords, order-level services
		/// and tableRefIDProperty rows. Returns true, or logs and rethrows.
		/// </summary>
		public bool deleteDependancy(int _id)
		{
			try
			{
				// The first two statements reach accounting rows through service rows whose
				// refType is 0, where refID is the order, or 9, where refID is one of the order's
				// items. They must therefore run while those service and item rows still exist.
				SqlCommand cmd = this.GetSqlCommand(@"
DELETE tsl FROM transactionSanad_list tsl
INNER JOIN transactionSanad ts ON ts.id = tsl.transactionID
INNER JOIN orderItemServices ois ON ois.id = ts.refID AND ts.refType = 1000
WHERE (ois.refType = 0 AND ois.refID = @id)
   OR (ois.refType = 9 AND EXISTS (SELECT 1 FROM orderItems oi WHERE oi.id = ois.refID AND oi.orderID = @id));

DELETE ts FROM transactionSanad ts
INNER JOIN orderItemServices ois ON ois.id = ts.refID AND ts.refType = 1000
WHERE (ois.refType = 0 AND ois.refID = @id)
   OR (ois.refType = 9 AND EXISTS (SELECT 1 FROM orderItems oi WHERE oi.id = ois.refID AND oi.orderID = @id));

DELETE FROM transactionSanad_list WHERE transactionID IN (SELECT id FROM transactionSanad WHERE refID=@id AND refType=0);
DELETE FROM transactionSanad WHERE refID=@id AND refType=0;

DELETE tsl FROM transactionSanad_list tsl
INNER JOIN transactionSanad ts ON ts.id = tsl.transactionID
INNER JOIN orderItems oi ON oi.id = ts.refID AND ts.refType = 9
WHERE oi.orderID = @id;

DELETE ts FROM transactionSanad ts
INNER JOIN orderItems oi ON oi.id = ts.refID AND ts.refType = 9
WHERE oi.orderID = @id;

DELETE FROM kalaLog WHERE refID IN (
    SELECT usingMaterialSanadID FROM usingMaterialSanad_Items
    WHERE refID IN (SELECT id FROM orderItems WHERE orderID = @id) AND refType = 9
) AND refType = 43;
DELETE FROM usingMaterialSanad_Items WHERE refType = 9 AND refID IN (SELECT id FROM orderItems WHERE orderID = @id);

DELETE FROM kalaLog WHERE refID = @id AND refType = 0;
DELETE FROM sanadAnbar WHERE refID = @id AND refType = 0;"
);

				cmd.Parameters.AddWithValue("@id", _id);
				openConnection();
				cmd.ExecuteNonQuery();

				// get order items and delete them
				List<orderItemsClass> ois = new List<orderItemsClass>();
				orderItemsClass oi = new orderItemsClass();
				oi.con = con;
				oi.openConnection();
				// Items are listed without details, and each one is deleted through
				// orderItemsClass.delete on the shared connection.
				ois = oi.getList(oi.selectRelToOrderID(_id), false);
				foreach (orderItemsClass orderItem in ois)
				{
					orderItem.con = con;
					orderItem.delete(orderItem.ID, false);
				}

				mainDataBase dc = new mainDataBase();
				dc.con = con;
				// The ids are ints formatted into the text.
				dc.RunNonQuery(string.Format(@"delete from orderKeyWord where orderID = {0}; 
delete from orderItemServices where refID = {1} AND refType = 0;
delete from tableRefIDProperty where refID = {2} and refType = 0;
", _id, _id, _id));

				return true;
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.deleteDependancy, err);
				throw;
			}
		}

		/// <summary>
		/// Turns raw dimensions into metres, area, and area times quantity, applying the minimums
		/// that ConfigWrapper.Instance.YekMetrMorabaMode selects when roundToOneMeter is set. Mode
		/// 1 raises each side, mode 2 raises the area and mode 3 raises area times quantity; other
		/// modes apply no minimum.
		/// </summary>
		public static void GetDimensionsByConfigs(bool isCM, decimal _width, decimal _height, decimal qty, bool roundToOneMeter,
			decimal roundDimensionToValueInCM, out decimal width, out decimal height, out decimal metraj, out decimal qtyMultiplyMetraj)
		{
			// Side minimum in metres. Example: roundDimensionToValueInCM 100 with isCM, mode 1,
			// width 50 and height 200 gives width 1, height 2 and metraj 2, and with qty 3
			// qtyMultiplyMetraj is 6.
			var roundDimensionToValue = roundDimensionToValueInCM / 100;
			width = isCM ? (_width / 100) : _width;
			if (ConfigWrapper.Instance.YekMetrMorabaMode == 1)//طول ها یک متر در نظر گرفته شود اگر کمتر هستند
			{
				if (roundToOneMeter && width < roundDimensionToValue)
				{
					width = roundDimensionToValue;
				}
			}
			height = isCM ? (_height / 100) : _height;
			if (ConfigWrapper.Instance.YekMetrMorabaMode == 1)//طول ها یک متر در نظر گرفته شود اگر کمتر هستند
			{
				if (roundToOneMeter && height < roundDimensionToValue)
				{
					height = roundDimensionToValue;
				}
			}
			metraj = width * height;
			qtyMultiplyMetraj = qty * metraj;

			// Area minimum: values of 100 or more are divided by 100 and smaller ones by 10000.
			// Example: 100 gives 1 square metre, and 50 gives 0.005.
			var roundMetrMoraba = roundDimensionToValueInCM / 100;
			if (roundDimensionToValueInCM < 100)
			{
				roundMetrMoraba = roundDimensionToValueInCM / 10000;
			}

			//اگر تیک متر مربع فعال شده باشد و متراژ آن کمتر از تیک مقدار اصغر متر مربع باشد
			//یا اگر تیک متر طولی فعال شده باشد و متراژ آن کمتر از متر طولی باشد
			//آنگاه متراژ و عدد متراژ در تعداد را مقدار اصغر متر مربع قرار بده
			if (ConfigWrapper.Instance.YekMetrMorabaMode == 2)//متر مربع ها یک متر در نظر گرفته شود اگر کمتر هستند
			{
				// Example in mode 2 with minimum 1: a 40 by 50 cm piece has metraj 0.2, which is
				// raised to 1, and with qty 3 qtyMultiplyMetraj becomes 3.
				if (roundToOneMeter && metraj < roundMetrMoraba)
				{
					metraj = roundMetrMoraba;
					qtyMultiplyMetraj = qty * metraj;
				}
			}
			else if (ConfigWrapper.Instance.YekMetrMorabaMode == 3)//متر مربع در تعداد ها یک متر در نظر گرفته شود اگر کمتر هستند
			{
				// Only the product is raised, and metraj keeps its real value. Example with
				// minimum 1: qty 2 and metraj 0.2 give 0.4, which is raised to 1 while metraj
				// stays 0.2.
				if (roundToOneMeter && qtyMultiplyMetraj < roundMetrMoraba)
				{
					qtyMultiplyMetraj = roundMetrMoraba;
				}
			}
		}

		/// <summary>
		/// Prices one line from a stuff record and its inputs. The calc type comes from the kala or
		/// service, using its partner calc type when IsBuyPrice is set; paper and lithography are
		/// always quantity-based, and a non-empty formulaforDirectTest forces formula pricing with
		/// that text. Stuff types that match no branch keep unKnown and price to 0.
		/// </summary>
		public decimal getOverallPrice(int _refID, StuffTypeEnum _priceGroupRefType, decimal vahedPrice,
			bool isCM, decimal _width, decimal _height, bool roundToOneMeter, decimal roundDimensionToValue,
			decimal _qty_kala, decimal _percent,
			decimal overallKalaPrice, decimal overallServicesPrice, decimal overallDesignPrice, decimal overallItemPrice, decimal overallOrderPrice, decimal TaxPrice, decimal TaxPercent, decimal ezafat,
			decimal roundPrice, decimal pass3Time, decimal pass, decimal QTY_Service, decimal QTY_Design, decimal overallPriceForPercent,
			decimal mainQTY, configurationClass config, OrderItemOffsetParameterClass oiopc, IStoreStuff stuffparam = null,
			bool NotSelectObject = false, bool IsBuyPrice = false, string formulaforDirectTest = "", Guid? SessionID = null)
		{
			priceCalcTypeEnum priceCalcType = priceCalcTypeEnum.unKnown;
			string formula = "";
			decimal weight = 0;
			decimal kalaQTYPerPack = 0;

			// Divided here and multiplied back by 100 when passed to GetDimensionsByConfigs, so
			// that method still receives the centimetre value.
			roundDimensionToValue = roundDimensionToValue / 100;

			if (_priceGroupRefType == StuffTypeEnum.Kala)
			{
				// A kalaClass passed as stuffparam is used as it is; otherwise the kala is loaded
				// by _refID.
				var kala = stuffparam as kalaClass;
				if (kala == null)
				{
					kala = new kalaClass();
					kala.select(_refID, true, false);
				}
				
				priceCalcType = IsBuyPrice ? kala.PARTNER_PRICE_CALC_TYPE : kala.PRICE_CALC_TYPE;
				formula = kala.FORMULA;
				weight = kala.WEIGHT;
				kalaQTYPerPack = kala.AMOUNT_IN_VAHED;
			}
			else if (_priceGroupRefType == StuffTypeEnum.Service)
			{
				var s = stuffparam as serviceClass;
				if (s == null)
				{
					s = new serviceClass();
					s.select(_refID, true, false);
				}
				
				// Even when a serviceClass is passed in, it is loaded again by _refID unless
				// NotSelectObject is set.
				if (!NotSelectObject)
					s.select(_refID, true, false);
				
				priceCalcType = IsBuyPrice ? s.PARTNER_PRICE_CALC_TYPE : s.PRICE_CALC_TYPE;
				formula = s.FORMULA;
			}
			else if (_priceGroupRefType == StuffTypeEnum.Paper)
			{
				paperClass p = new paperClass();
				p.select(_refID, false, false);
				priceCalcType = priceCalcTypeEnum.quantity_based;// as kalas.
				formula = "";
			}
			else if (_priceGroupRefType == StuffTypeEnum.Lithography || _priceGroupRefType == StuffTypeEnum.Lithography_print)
			{
				LithographyClass litho = new LithographyClass();
				litho.select(_refID, true, false);
				priceCalcType = priceCalcTypeEnum.quantity_based;// as kalas.
				formula = "";
			}
			if (!string.IsNullOrWhiteSpace(formulaforDirectTest)){
				priceCalcType = priceCalcTypeEnum.formula_based;
				formula = formulaforDirectTest;
			}
			decimal price = 0;
			decimal overallQuantity = mainQTY;
			
			// Quantity pricing skips the dimension step entirely. Example: mainQTY 4 at vahedPrice
			// 2500 gives 10000.
			if (priceCalcType == priceCalcTypeEnum.quantity_based)
			{
				price = overallQuantity * vahedPrice;
			}
			else
			{
				GetDimensionsByConfigs(isCM, _width, _height, overallQuantity, roundToOneMeter, roundDimensionToValue * 100, out decimal width,
					out decimal height, out decimal metraj, out decimal qtyMultiplyMetraj);

				switch (priceCalcType)
				{
					case priceCalcTypeEnum.percent_based:
						// Percent pricing takes _percent of overallPriceForPercent for each unit.
						// Example: percent 10, base 5000 and quantity 2 give 1000.
						price = _percent / 100 * overallPriceForPercent * overallQuantity;
						break;
					case priceCalcTypeEnum.metric_based:
						// Metric pricing uses area times quantity after the configured minimums.
						price = qtyMultiplyMetraj * vahedPrice;
						break;
					case priceCalcTypeEnum.quantity_based:
						price = overallQuantity * vahedPrice;
						break;
					case priceCalcTypeEnum.formula_based:
						// Formula pricing hands every input to variable.calcFormula, together with
						// the kala weight, the pack amount and the computed dimensions.
						price = BELNOREL.ChapyarBT.Utils.variable.calcFormula(formula, roundToOneMeter, width, height, vahedPrice, _percent, _qty_kala, overallKalaPrice,
							overallServicesPrice, overallDesignPrice, overallItemPrice, overallOrderPrice, TaxPrice, TaxPercent, ezafat, 
							roundPrice, pass3Time, pass, weight, QTY_Service, QTY_Design, kalaQTYPerPack, metraj, qtyMultiplyMetraj, oiopc);
						break;
				}
			}

			return price;
		}

		/// <summary>
		/// زمانی استفاده می‌شود
		/// که توافقی بر سر قیمت کل
		/// به مشتری داده می‌شود
		/// و نیاز به محاسبه قیمت هر واحد از کالا برای ثبت حسابداری می‌باشد
		/// </summary>
		public decimal getUnitPriceFromTotal(int _refID, StuffTypeEnum _priceGroupRefType, decimal totalInput,
			bool isCM, decimal _width, decimal _height, bool roundToOneMeter, decimal roundDimensionToValue,
			decimal _qty_kala, decimal _percent,
			decimal overallKalaPrice, decimal overallServicesPrice, decimal overallDesignPrice, decimal overallItemPrice, decimal overallOrderPrice, decimal TaxPrice, decimal TaxPercent, decimal ezafat,
			decimal roundPrice, decimal pass3Time, decimal pass, decimal QTY_Service, decimal QTY_Design, decimal overallPriceForPercent,
			decimal mainQTY, configurationClass config, IStoreStuff stuffparam = null)
		{
			priceCalcTypeEnum priceCalcType = priceCalcTypeEnum.unKnown;
			string formula = "";
			decimal weight = 0;
			decimal kalaQTYPerPack = 0;

			roundDimensionToValue = roundDimensionToValue / 100;

			// The stuff lookup mirrors getOverallPrice, but it always uses PRICE_CALC_TYPE and has
			// no formula override.
			if (_priceGroupRefType == StuffTypeEnum.Kala)
			{
				var kala = stuffparam as kalaClass;
				if (kala == null)
				{
					kala = new kalaClass();
					kala.select(_refID, true, false);
				}
				
				priceCalcType = kala.PRICE_CALC_TYPE;
				formula = kala.FORMULA;
				weight = kala.WEIGHT;
				kalaQTYPerPack = kala.AMOUNT_IN_VAHED;
			}
			else if (_priceGroupRefType == StuffTypeEnum.Service)
			{
				var serv = stuffparam as serviceClass;
				if (serv == null)
				{
					serv = new serviceClass();
					serv.select(_refID, true, false);
				}
				
				// A serviceClass passed in is loaded again here in every case.
				serv.select(_refID, true, false);
				priceCalcType = serv.PRICE_CALC_TYPE;
				formula = serv.FORMULA;
			}
			else if (_priceGroupRefType == StuffTypeEnum.Paper)
			{
				paperClass p = new paperClass();
				p.select(_refID, false, false);
				priceCalcType = priceCalcTypeEnum.quantity_based;// as kalas.
				formula = "";
			}
			else if (_priceGroupRefType == StuffTypeEnum.Lithography || _priceGroupRefType == StuffTypeEnum.Lithography_print)
			{
				LithographyClass litho = new LithographyClass();
				litho.select(_refID, true, false);
				priceCalcType = priceCalcTypeEnum.quantity_based;// as kalas.
				formula = "";
			}

			decimal multiplicationFactor = 0;
			decimal price = 0;
			decimal overallQuantity = 0;
			// Only metric pricing changes the divisor. It applies the same side, area and product
			// minimums as GetDimensionsByConfigs but reads the mode from
			// config.YEK_METRE_MORABA_MODE. Its area and product minimums equal
			// roundDimensionToValue after the division by 100 above, with no division by 10000.
			// Example: an input of 100 makes the minimum 1 in every mode.
			if (priceCalcType == priceCalcTypeEnum.metric_based)
			{
				decimal temp_width = isCM ? (_width / 100) : _width;
				if (config.YEK_METRE_MORABA_MODE == 1)
				{
					if (roundToOneMeter && temp_width < roundDimensionToValue)
					{
						temp_width = roundDimensionToValue;
					}
				}
				decimal temp_height = isCM ? (_height / 100) : _height;
				if (config.YEK_METRE_MORABA_MODE == 1)
				{
					if (roundToOneMeter && temp_height < roundDimensionToValue)
					{
						temp_height = roundDimensionToValue;
					}
				}
				decimal metr_morabaValueTemp = temp_width * temp_height;
				multiplicationFactor = mainQTY * metr_morabaValueTemp;

				if (config.YEK_METRE_MORABA_MODE == 2)
				{
					if (roundToOneMeter && metr_morabaValueTemp < roundDimensionToValue)
					{
						metr_morabaValueTemp = roundDimensionToValue;
						multiplicationFactor = mainQTY * metr_morabaValueTemp;
					}
				}
				else if (config.YEK_METRE_MORABA_MODE == 3)
				{
					if (roundToOneMeter && multiplicationFactor < roundDimensionToValue)
					{
						multiplicationFactor = roundDimensionToValue;
					}
				}

				overallQuantity = multiplicationFactor;
			}
			else
				overallQuantity = mainQTY;

			// A zero quantity gives 0 instead of a division by zero.
			if (overallQuantity == 0)
				price = 0;
			else
			{
				switch (priceCalcType)
				{
					case priceCalcTypeEnum.percent_based:
						// Percent, metric and quantity pricing all divide the total by the
						// quantity, and formula pricing gives 0.
						price = totalInput / overallQuantity;
						break;
					case priceCalcTypeEnum.metric_based:
						price = totalInput / overallQuantity;
						break;
					case priceCalcTypeEnum.quantity_based:
						price = totalInput / overallQuantity;
						break;
					case priceCalcTypeEnum.formula_based:
						price = 0;
						break;
				}
			}
			// Example: a total of 1000 over quantity 3 gives 333.33, floored to 333, so the unit
			// price times the quantity can fall short of the total.
			return Math.Floor(price);
		}
		
		/// <summary>
		/// Returns the quantity a unit price is multiplied by. Percent-based gives that share of
		/// mainQTY (20 and 50 give 10), metric-based gives area times quantity after
		/// GetDimensionsByConfigs' minimums, quantity-based gives mainQTY, and any other type gives
		/// 0. roundDimensionToValue is passed through unchanged, so it is read as centimetres.
		/// </summary>
		public decimal getOverallQuantity(priceCalcTypeEnum pcte,
			bool isCM, decimal _width, decimal _height, bool roundToOneMeter, decimal roundDimensionToValue, 
			decimal _percent, decimal mainQTY, configurationClass config, OrderItemOffsetParameterClass oiopc = null)
		{
			GetDimensionsByConfigs(isCM, _width, _height, mainQTY, roundToOneMeter, roundDimensionToValue, out _, out _, out _,
				out decimal qtyMultiplyMetraj);
			
			switch (pcte)
			{
				case priceCalcTypeEnum.percent_based:
					return _percent / 100 * mainQTY;
				case priceCalcTypeEnum.metric_based:
					return qtyMultiplyMetraj;
				case priceCalcTypeEnum.quantity_based:
					return mainQTY;
				default:
					return 0;
			}

		}

		/// <summary>
		/// Prices a line through an advanced price group when IS_ADVANCED is set, and through
		/// getOverallPrice otherwise. The advanced branch works in metres but applies none of the
		/// configured dimension minimums, and it returns 0 for pricing types other than interval
		/// and stair.
		/// </summary>
		public decimal GetOverallPrice_Advanced(int _refID, StuffTypeEnum _priceGroupRefType, decimal _vahedPrice,
			priceGroupClass priceGroup,
			bool isCM, decimal _width, decimal _height, bool roundToOneMeter, decimal roundDimensionToValue,
			decimal _qty_kala, decimal _percent, decimal overallKalaPrice, decimal overallServicesPrice, decimal overallDesignPrice,
			decimal overallItemPrice, decimal overallOrderPrice, decimal TaxPrice, decimal TaxPercent, decimal ezafat, decimal roundPrice,
			decimal pass3Time, decimal pass, decimal QTY_Service, decimal QTY_Design, decimal overallPriceForPercent,
			decimal mainQTY, configurationClass config, PriceTypeEnum _priceType, OrderItemOffsetParameterClass oiopc)
		{
			try
			{
				decimal _width_m = _width;
				decimal _height_m = _height;
				// When isCM is set, the centimetre values are converted to metres.
				if (isCM)
				{
					_width_m = _width / 100;
					_height_m = _height / 100;
				}
				decimal overallPrice = 0;

				if (priceGroup.IS_ADVANCED)
				{
					decimal overallQty = 0;

					kalaClass k = new kalaClass();
					serviceClass s = new serviceClass();
					paperClass p = new paperClass();

					// For kala the quantity depends on VAHED_TYPE: quantity-based uses mainQTY,
					// metric-based uses width times height times mainQTY, and any other VAHED_TYPE
					// leaves it at 0. Service, paper and lithography use mainQTY.
					switch (_priceGroupRefType)
					{
						case StuffTypeEnum.Kala:
						{
							k.select(_refID);
							if (k.VAHED_TYPE == vahedTypeEnum.quantity_based)
							{
								overallQty = mainQTY;
							}
							else if (k.VAHED_TYPE == vahedTypeEnum.metric_based)
							{
								overallQty = _width_m * _height_m * mainQTY;
							}
							break;
						}
						case StuffTypeEnum.Service:
						case StuffTypeEnum.Paper:
						case StuffTypeEnum.Lithography:
						case StuffTypeEnum.Lithography_print:
							overallQty = mainQTY;
							break;
					}
					// The first interval with FROM_VALUE <= quantity < TO_VALUE supplies the unit
					// price for the requested price type. With no match, or with an unknown price
					// type, the passed _vahedPrice stays. Example: intervals [0,100) at 50 and
					// [100,500) at 40 with quantity 150 give 150 × 40 = 6000.
					if (priceGroup.DEFAULT_ADVANCED_PRICING_TYPE == AdvancedPricingTypeEnum.IntervalPricing)
					{
						var lst = priceGroup.IntervalPricingList;

						foreach (var item in lst)
						{
							if (overallQty < item.TO_VALUE && overallQty >= item.FROM_VALUE)
							{
								if (_priceType == PriceTypeEnum.BuyPrice)
									_vahedPrice = item.BUY_PRICE;
								else if (_priceType == PriceTypeEnum.SellPrice)
									_vahedPrice = item.SELL_PRICE;
								break;
							}
						}
						overallPrice = overallQty * _vahedPrice;
					}
					else if (priceGroup.DEFAULT_ADVANCED_PRICING_TYPE == AdvancedPricingTypeEnum.StairPricing)
					{
						// Stair pricing adds each step's price once while quantity remains, then repeats the last step
						// until the quantity is used up, charging partial steps in full. Example:
						// volumes 10 and 20 with quantity 35 charge step 1 once and step 2 twice
						// (25, then 5). The last STAIR_VOLUME must be positive or the loop never
						// ends. An empty list gives 0.
						decimal calcedPrice = 0;
						var lst = priceGroup.StairPricingList;

						// Stair pricing counts down from mainQTY, not from the area-based quantity
						// worked out above.
						decimal qty = mainQTY;

						for (int i = 0; i < lst.Count; i++)
						{
							var item = lst[i];
							if (i == lst.Count - 1)
							{
								while (qty > 0)
								{
									if (_priceType == PriceTypeEnum.BuyPrice)
										calcedPrice += item.BUY_PRICE;
									else if (_priceType == PriceTypeEnum.SellPrice)
										calcedPrice += item.SELL_PRICE;
									qty -= item.STAIR_VOLUME;
								}
							}
							else
							{
								// With at least two steps, the first step is charged even when
								// mainQTY is 0. With a single step and quantity 0, the while loop
								// never runs and the price is 0.
								if (i > 0 && qty <= 0)
									break;
								if (_priceType == PriceTypeEnum.BuyPrice)
									calcedPrice += item.BUY_PRICE;
								else if (_priceType == PriceTypeEnum.SellPrice)
									calcedPrice += item.SELL_PRICE;
								qty -= item.STAIR_VOLUME;
							}
						}
						overallPrice = calcedPrice;
					}
					else
						overallPrice = 0;
				}
				else
				{
					// The remaining arguments keep getOverallPrice's defaults, so no stuff object
					// is reused, the sell calc type applies and there is no formula override.
					overallPrice = getOverallPrice(_refID, _priceGroupRefType, _vahedPrice,
						isCM, _width, _height, roundToOneMeter, roundDimensionToValue,
						_qty_kala, _percent, overallKalaPrice,
						overallServicesPrice, overallDesignPrice, overallItemPrice, overallOrderPrice, TaxPrice,
						TaxPercent, ezafat, roundPrice, pass3Time, pass, QTY_Service, QTY_Design, overallPriceForPercent,
						mainQTY, config, oiopc);
				}

				return overallPrice;
			}
			catch (Exception ex)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.GetOverallPrice_Advanced, ex);
				throw ex;
			}
		}

		/// <summary>
		/// Sums the kala and design prices of the order's items of the given type. SQL gives NULL
		/// when no item matches, which becomes 0, and errors also give 0.
		/// </summary>
		public decimal getOverallOrderKalaPriceWithOrderID(int _orderID, orderTypeEnum _orderType)
		{
			try
			{
				mainDataBase dc = new mainDataBase();
				object obj = dc.RunScalarQuery(@"SELECT sum(overallKalaPrice)+sum(overallDesignPrice) FROM orderItems WHERE orderType=" + (int)_orderType + " AND orderID=" + _orderID);
				return obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.getOverallOrderKalaPriceWithOrderID, err);
				return 0;
			}
		}

		/// <summary>
		/// Adds item-level services, which are refType 9 rows whose refID is one of the order's
		/// items, to order-level services, which are refType 0 rows whose refID is the order. Each
		/// part is wrapped in ISNULL, so a missing part counts as 0.
		/// </summary>
		public decimal getOverallOrderServicePriceWithOrderID(int _orderID)
		{
			try
			{
				mainDataBase dc = new mainDataBase();
				object obj = dc.RunScalarQuery(@"SELECT 
ISNULL((SELECT sum(overallPrice) FROM orderItemServices WHERE refID in (SELECT id from orderItems WHERE orderID = " + _orderID + @") AND refType=9),0)+
ISNULL((SELECT sum(overallPrice) FROM orderItemServices WHERE refID=" + _orderID + " AND refType=0),0)");
				return obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.getOverallOrderServicePriceWithOrderID, err);
				return 0;
			}
		}

		/// <summary>
		/// Buy-price counterpart of the kala sum. It has no orderType filter and does not add
		/// design prices.
		/// </summary>
		public decimal getOverallOrderKalaBuyPriceWithOrderID(int _orderID)
		{
			try
			{
				mainDataBase dc = new mainDataBase();
				object obj = dc.RunScalarQuery(@"SELECT sum(overallBuyPrice) FROM orderItems WHERE orderID=" + _orderID);
				return obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.getOverallOrderKalaBuyPriceWithOrderID, err);
				return 0;
			}
		}

		/// <summary>
		/// Buy-price counterpart of the services sum, built from the same two parts.
		/// </summary>
		public decimal getOverallOrderServiceBuyPriceWithOrderID(int _orderID)
		{
			try
			{
				mainDataBase dc = new mainDataBase();
				object obj = dc.RunScalarQuery(@"SELECT 
ISNULL((SELECT sum(overallBuyPrice) FROM orderItemServices WHERE refID in (SELECT id from orderItems WHERE orderID = " + _orderID + @") AND refType=9),0)+
ISNULL((SELECT sum(overallBuyPrice) FROM orderItemServices WHERE refID=" + _orderID + " AND refType=0),0)");
				return obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.getOverallOrderServiceBuyPriceWithOrderID, err);
				return 0;
			}
		}
		
		/// <summary>
		/// فاکتورها و پیش‌فاکتورهای ثبت شده‌ای که حذف نشده‌اند.
		/// </summary>
		/// <param name="fromDate">از تاریخ (فاکتور؛ اختیاری)</param>
		/// <param name="toDate">تا تاریخ (فاکتور؛ اختیاری)</param>
		private static string ActiveProjectOrderIdsSql(int projectID, DateTime? fromDate, DateTime? toDate)
		{
			// Returns SQL text, not a result: the ids of a project's orders that are not deleted,
			// with a NULL isDeleted counted as not deleted, optionally limited by factorDate. Both
			// bounds are inclusive, and toDate is first passed through
			// ProjectProfitRange.EndOfMinute.
			string s = "SELECT po.orderID " +
				"FROM project_order AS po " +
				"INNER JOIN factorOrder AS o ON o.id = po.orderID " +
				"WHERE po.projectID=" + projectID + " AND ISNULL(o.isDeleted,0)=0";
			
			if (fromDate.HasValue)
				s += " AND o.factorDate>='" + ProjectProfitRange.SqlDateTime(fromDate.Value) + "'";
			
			if (toDate.HasValue)
				s += " AND o.factorDate<='" + ProjectProfitRange.SqlDateTime(ProjectProfitRange.EndOfMinute(toDate.Value)) + "'";
			
			return s;
		}

		/// <summary>
		/// Project version of the kala sum; the order ids come from the active-order subquery with
		/// its date filter.
		/// </summary>
		public decimal getOverallOrderKalaPriceWithProjectID(int _projectID, orderTypeEnum _orderType,
			DateTime? fromDate = null, DateTime? toDate = null)
		{
			try
			{
				mainDataBase dc = new mainDataBase();
				object obj = dc.RunScalarQuery(
					@"SELECT sum(overallKalaPrice)+sum(overallDesignPrice) FROM orderItems WHERE orderType="+(int)_orderType+" AND orderID in ("
					+ ActiveProjectOrderIdsSql(_projectID, fromDate, toDate) + ")");
				return obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.getOverallOrderKalaPriceWithProjectID, err);
				return 0;
			}
		}

		/// <summary>
		/// Project version of the services sum; the same id subquery text is embedded twice.
		/// </summary>
		public decimal getOverallOrderServicePriceWithProjectID(int _projectID,
			DateTime? fromDate = null, DateTime? toDate = null)
		{
			try
			{
				mainDataBase dc = new mainDataBase();
				string ids = ActiveProjectOrderIdsSql(_projectID, fromDate, toDate);
				object obj = dc.RunScalarQuery(@"SELECT 
ISNULL((SELECT sum(overallPrice) FROM orderItemServices WHERE refID in (SELECT id from orderItems WHERE orderID in (" + ids + @")) AND refType=9),0)+
ISNULL((SELECT sum(overallPrice) FROM orderItemServices WHERE refID in (" + ids + ") AND refType=0),0)");
				return obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.getOverallOrderServicePriceWithProjectID, err);
				return 0;
			}
		}

		/// <summary>
		/// Buy-price kala sum over the same active project orders, with no orderType filter.
		/// </summary>
		public decimal getOverallOrderKalaBuyPriceWithProjectID(int _projectID,
			DateTime? fromDate = null, DateTime? toDate = null)
		{
			try
			{
				mainDataBase dc = new mainDataBase();
				object obj = dc.RunScalarQuery(@"SELECT sum(overallBuyPrice) FROM orderItems WHERE orderID in ("
				                               + ActiveProjectOrderIdsSql(_projectID, fromDate, toDate) + ")");
				return obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.getOverallOrderKalaBuyPriceWithProjectID, err);
				return 0;
			}
		}

		/// <summary>
		/// Buy-price services sum over the same active project orders, with both parts wrapped in
		/// ISNULL.
		/// </summary>
		public decimal getOverallOrderServiceBuyPriceWithProjectID(int _projectID,
			DateTime? fromDate = null, DateTime? toDate = null)
		{
			try
			{
				mainDataBase dc = new mainDataBase();
				string ids = ActiveProjectOrderIdsSql(_projectID, fromDate, toDate);
				object obj = dc.RunScalarQuery(@"SELECT 
ISNULL((SELECT sum(overallBuyPrice) FROM orderItemServices WHERE refID in (SELECT id from orderItems WHERE orderID in (" + ids + @")) AND refType=9),0)+
ISNULL((SELECT sum(overallBuyPrice) FROM orderItemServices WHERE refID in (" + ids + ") AND refType=0),0)");
				return obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.getOverallOrderServiceBuyPriceWithProjectID, err);
				return 0;
			}
		}
		
		/// <summary>
		/// Sums bestankar minus bedehkar over accounting lines whose sarfaslCode is the hazine or
		/// daramad code of any project linked to the order, and returns the absolute value, so the
		/// sign of the balance is dropped. No rows give 0.
		/// </summary>
		public decimal getRelatedHazineOrDaramadWithOrderID(bool hazine, int _orderID)
		{
			try
			{
				mainDataBase dc = new mainDataBase();
				object obj = dc.RunScalarQuery(@"SELECT abs(sum(bestankar-bedehkar)) FROM transactionSanad_list WHERE sarfaslCode in (SELECT sarfaslCode FROM sarfasl WHERE sarfaslCode in (select " + (hazine ? markaz_hazineEnum.hazineSarfaslCode : markaz_hazineEnum.daramadSarfaslCode) + " FROM markaz_hazine WHERE id in (SELECT projectID FROM project_order WHERE orderID="+ _orderID + ")))");
				return obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.getRelatedHazineOrDaramadWithOrderID, err);
				return 0;
			}
		}

		/// <summary>
		/// Project version. With a date bound, the lines are joined to their transactionSanad
		/// header and filtered by its entryDate; without one, the join is skipped. The bounds are
		/// inclusive, and toDate passes through ProjectProfitRange.EndOfMinute.
		/// </summary>
		public decimal getRelatedHazineOrDaramadWithProjectID(bool hazine, int _projectID,
			DateTime? fromDate = null, DateTime? toDate = null)
		{
			try
			{
				mainDataBase dc = new mainDataBase();
				string dateFilter = "";
				if (fromDate.HasValue || toDate.HasValue)
				{
					if (fromDate.HasValue)
						dateFilter += " AND ts.entryDate>='" + ProjectProfitRange.SqlDateTime(fromDate.Value) + "'";
					if (toDate.HasValue)
						dateFilter += " AND ts.entryDate<='" + ProjectProfitRange.SqlDateTime(ProjectProfitRange.EndOfMinute(toDate.Value)) + "'";
				}

				string tslFrom = fromDate.HasValue || toDate.HasValue
					? "transactionSanad_list AS tsl INNER JOIN transactionSanad AS ts ON ts.id = tsl.transactionID"
					: "transactionSanad_list AS tsl";

				object obj = dc.RunScalarQuery(@"SELECT abs(sum(tsl.bestankar-tsl.bedehkar)) FROM " + tslFrom
				                              + @" WHERE tsl.sarfaslCode in (SELECT sarfaslCode FROM sarfasl WHERE sarfaslCode in (select "
				                              + (hazine ? markaz_hazineEnum.hazineSarfaslCode : markaz_hazineEnum.daramadSarfaslCode)
				                              + " FROM markaz_hazine WHERE id=" + _projectID + "))" + dateFilter);
				return obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.getRelatedHazineOrDaramadWithProjectID, err);
				return 0;
			}
		}

		/// <summary>
		/// Moves an order's accounting entries from one person to another. List rows of refType 2
		/// get the new person id, rows with colCode '103' get the new person's moein and sarfasl
		/// codes, descriptions have the old name replaced by the new one, and the transactionSanad
		/// headers get the new personID. All four statements touch only rows whose header has refID
		/// equal to the order and refType 0. Errors are logged and rethrown.
		/// </summary>
		public void updateTransactionSanadListForNewCustomer(int _oldPersonID, int _newPersonID, int _orderID)
		{
			try
			{
				personClass personNew = new personClass();
				// Both people are loaded first: the new one for its codes and name, the old one
				// for the name to replace. A NULL name is sent as "".
				personNew.select(_newPersonID);

				personClass personOld = new personClass();
				personOld.select(_oldPersonID);

				string queryString = $@"update transactionSanad_list set refID = {_newPersonID} where refType=2 AND (select refID from transactionSanad where id = transactionID) = {_orderID} AND (select refType from transactionSanad where id = transactionID) = 0;
update transactionSanad_list set moeinCode = @moeinCode, sarfaslCode=@sarfaslCode where colCode='103' AND (select refID from transactionSanad where id = transactionID) = {_orderID} AND (select refType from transactionSanad where id = transactionID) = 0;
update transactionSanad_list set description = REPLACE(description, @oldName, @newName) where (select refID from transactionSanad where id = transactionID) = {_orderID} AND (select refType from transactionSanad where id = transactionID) = 0;
update transactionSanad set personID = {_newPersonID} where refID={_orderID} AND refType =0";


				mainDataBase dc = new mainDataBase();
				dc.RunNonQuery(queryString, new SqlParameter[]
				{
					new SqlParameter("@moeinCode", Convert.ToString(personNew.SARFASL.MOEIN_CODE)),
					new SqlParameter("@sarfaslCode", Convert.ToString(personNew.SARFASL_CODE)),
					new SqlParameter("@oldName", personOld.NAME ?? ""),
					new SqlParameter("@newName", personNew.NAME ?? "")
				});

			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.updateTransactionSanadListForNewCustomer, err);
				throw err;
			}
		}

		/// <summary>
		/// Makes a deep copy through initSlow on a fresh instance, so the clone owns its own items
		/// and lookups, and skipId sets its ID to -1. Fields that initSlow does not copy keep a new
		/// order's defaults, for example isEstelam true and inquiryStatus unKnown.
		/// </summary>
		public orderClass Clone(bool skipId = false)
		{
			orderClass result = new orderClass();
			result.initSlow(this);

			if (skipId)
				result.ID = -1;

			return result;
		}
		#endregion 

		/// <summary>
		/// Update order;s tasvye using orderRemain
		/// </summary>
		public bool UpdateTasvye(int _orderID, decimal _orderRemain = -1)
		{
			try
			{
				logger.Debug($"Update tasvye, _orderId: {_orderID}, _orderRemain: {_orderRemain}");

				// A _orderRemain of -1 means "compute it", so a real remainder of exactly -1 is
				// also recomputed from the database.
				decimal remain = _orderRemain;

				if (_orderRemain == -1)
				{
					remain = transactionSanadClass.NewEmptyClass.getOrderRemain(_orderID);
					logger.Debug($"remain calculated: {remain}");
				}

				// A remainder of 0 or less marks the order as settled automatically, whatever was
				// stored before.
				if (remain <= 0)
				{
					// Each updateColumn call also stamps modifyDate, and neither of these columns
					// produces an order log entry.
					NewEmptyClass.updateColumn(_orderID, orderEnum.tasvye.ToString(), true);
					NewEmptyClass.updateColumn(_orderID, orderEnum.tasvyeType.ToString(), (int)TasvyeTypeEnum.Auto);
					
					return true;
				}

				orderClass oc = new orderClass();
				// Only tasvye and tasvyeType are read, into a separate object, so this instance is
				// not changed.
				oc.SelectColumns(_orderID, orderEnum.tasvye, orderEnum.tasvyeType);

				bool currentTasvye = oc.tasvye;
				logger.Debug($"currentTasvye: {currentTasvye}");

				TasvyeTypeEnum currentTasvyeType = oc.TASVYE_TYPE;
				logger.Debug($"currentTasvyeType: {currentTasvyeType}");
				
				// While money is still owed, only a manual settlement is kept. Example: remain 500
				// with tasvye true and type Manual returns true unchanged, while the same remain
				// with type Auto resets tasvye to false and the type to None and returns false.
				if (!currentTasvye || currentTasvyeType != TasvyeTypeEnum.Manual)
				{
					NewEmptyClass.updateColumn(_orderID, orderEnum.tasvye.ToString(), false);
					NewEmptyClass.updateColumn(_orderID, orderEnum.tasvyeType.ToString(), (int)TasvyeTypeEnum.None);
					
					return false;
				}

				return true;
			}
			catch (Exception err)
			{
				ErrorHandler.writeError(classEnum.orderClass, subErrors.UpdateTasvye, err);
				throw err;
			}
		}

		/// <summary>
		/// Loads the order without details and returns its id or its factorID according to
		/// configuration. If no row exists, ID is -1 and factorID keeps its empty default.
		/// </summary>
		public string GetOrderIDBasedOnConfig(int _orderID)
		{
			orderClass oc = new orderClass();
			oc.select(_orderID, false);
			return GetOrderIDBasedOnConfig(oc);
		}

		public string GetOrderIDBasedOnConfig(orderClass oc)
		{
			// A setting of 1 in OrderIdOrFactorIdInReportNoe1 selects the numeric id; any other
			// value selects factorID.
			return ConfigWrapper.Instance.OrderIdOrFactorIdInReportNoe1 == 1
				? oc.id.ToString()
				: oc.factorID;
		}
		
		public string GetOrderIDBasedOnConfig(int _orderID, configurationClass config)
		{
			orderClass oc = new orderClass();
			oc.select(_orderID, false);
			return GetOrderIDBasedOnConfig(oc);
		}

		/// <summary>
		/// Walks every item's ORDER_ITEM_SERVICES and keeps those flagged HAVE_PARTNER. The result
		/// is lazy, so it reflects the lists at the time it is enumerated.
		/// </summary>
		public IEnumerable<orderItemServicesClass> GetItemsServicesHavePartner()
		{
			return ORDER_ITEMS.SelectMany(a => a.ORDER_ITEM_SERVICES).Where(ServiceHavePartner());
		}

		public IEnumerable<orderItemServicesClass> GetServicesHavePartner()
		{
			return ORDER_SERVICES.Where(ServiceHavePartner());
		}
		
		public IEnumerable<orderItemsClass> GetItemsHavePartner()
		{
			return ORDER_ITEMS.Where(ItemHavePartner());
		}
		
		/// <summary>
		/// The Any variants stop at the first match.
		/// </summary>
		public bool AnyItemHavePartner()
		{
			return ORDER_ITEMS.Any(ItemHavePartner());
		}
		
		public bool AnyItemServiceHavePartner()
		{
			return ORDER_ITEMS.SelectMany(a => a.ORDER_ITEM_SERVICES).Any(ServiceHavePartner());
		}
		
		public bool AnyServiceHavePartner()
		{
			return ORDER_SERVICES.Any(ServiceHavePartner());
		}

		/// <summary>
		/// Returns the larger of the line-level VAT sum and the largest order-level amount.
		/// Example: lines totalling 900 with an order-level amount of 1000 give 1000.
		/// </summary>
		public decimal GetTotalVatPrice()
		{
			decimal lineVatPrice = GetLineVatPrice();
			decimal legacyVatPrice = GetLegacyOrderVatPrice();
			return Math.Max(legacyVatPrice, lineVatPrice);
		}

		/// <summary>
		/// Adds the VatPrice of items, of their services and designs, and of order-level services;
		/// a null list counts as 0.
		/// </summary>
		private decimal GetLineVatPrice()
		{
			decimal itemsVatPrice = 0;
			decimal itemServicesVatPrice = 0;
			decimal itemDesignsVatPrice = 0;
			decimal orderServicesVatPrice = ORDER_SERVICES?.Sum(a => a.VatPrice) ?? 0;

			foreach (orderItemsClass orderItem in ORDER_ITEMS ?? Enumerable.Empty<orderItemsClass>())
			{
				itemsVatPrice += orderItem.VatPrice;
				itemServicesVatPrice += orderItem.ORDER_ITEM_SERVICES?.Sum(service => service.VatPrice) ?? 0;
				itemDesignsVatPrice += orderItem.ORDER_ITEM_DESIGNS?.Sum(design => design.VatPrice) ?? 0;
			}

			return itemsVatPrice + itemServicesVatPrice + itemDesignsVatPrice + orderServicesVatPrice;
		}

		private decimal GetLegacyOrderVatPrice()
		{
			// The largest of the three order-level amounts, not their sum.
			return Math.Max(OVERALL_NEW_VAT_PRICE, Math.Max(OVERALL_VAT_PRICE, OVERALL_TAX_PRICE));
		}

		public bool IsOverallPriceCalculationConsistent(decimal? overallPrice = null)
		{
			decimal lineVatPrice = GetLineVatPrice();
			decimal legacyVatPrice = GetLegacyOrderVatPrice();
			decimal extraLegacyVatPrice = Math.Max(legacyVatPrice - lineVatPrice, 0);
			decimal expectedPrice = EZAFAT_PRICE + OVERALL_ITEMS_PPRICES + extraLegacyVatPrice + OVERALL_AVAREZ_PRICE + OVERALL_ORDER_SERVICES_PRICE - OVERALL_DISCOUNT - ROUNDTO_PRICE;
			return (overallPrice ?? OVERALL_PRICE) == expectedPrice;
		}
		
		/// <summary>
		/// Shared predicates, so every item query and every service query uses the same
		/// HAVE_PARTNER test.
		/// </summary>
		private static Func<orderItemsClass, bool> ItemHavePartner()
		{
			return a => a.HAVE_PARTNER;
		}

		private static Func<orderItemServicesClass, bool> ServiceHavePartner()
		{
			return a => a.HAVE_PARTNER;
		}

		/// <summary>
		/// The setter is private, so outside code changes the id only through the loaders, Clone
		/// and the init methods.
		/// </summary>
		public int ID
		{
			get
			{
				return id;
			}
			private set
			{
				id = value;
			}
		}
		/// <summary>
		/// The order's ID under the name the selection list of the orders grid reads.
		/// </summary>
		public int OrderID
		{
			get { return id; }
		}
		/// <summary>
		/// Whether the order is checked in the orders grid.
		/// </summary>
		public bool IsChecked { get; set; }
		public string FACTOR_ID
		{
			get
			{
				return factorID;
			}
			set
			{
				factorID = value;
			}
		}
		public orderTypeEnum ORDER_TYPE
		{
			get
			{
				return orderType;
			}
			set
			{
				orderType = value;
			}
		}
		
		public string ORDER_TYPE_STRING
		{
			// The title text comes from orderTypeEnumManager.
			get => BELNOREL.ChapyarBT.BUS.orderTypeEnumManager.GetOrderTypeTitle(ORDER_TYPE);
		}
		
		public string ORDER_TYPE_STRING_2
		{
			// Puts one of two Persian labels, chosen by IS_PISH_FACTOR, in front of the type
			// title.
			get => (IS_PISH_FACTOR ? "پیش فاکتور " : "فاکتور ") + BELNOREL.ChapyarBT.BUS.orderTypeEnumManager.GetOrderTypeTitle(ORDER_TYPE);
		}
		public bool IS_PISH_FACTOR
		{
			get
			{
				return IsPishFactor;
			}
			set
			{
				IsPishFactor = value;
			}
		}
		public string CAPTION
		{
			get
			{
				return caption;
			}
			set
			{
				caption = value;
			}
		}
		public DateTime ENTRY_DATE
		{
			get
			{
				return entryDate;
			}
			set
			{
				entryDate = value;
			}
		}
		public string FARSI_ENTRY_DATE
		{
			// Converted on every read by tools.miladiToShamsiString.
			get { return tools.miladiToShamsiString(ENTRY_DATE); }
		}
		public DateTime MODIFY_DATE
		{
			get
			{
				return modifyDate;
			}
			set
			{
				modifyDate = value;
			}
		}
		public string FARSI_MODIFY_DATE
		{
			get { return tools.miladiToShamsiString(MODIFY_DATE); }
		}
		public DateTime FACTOR_DATE
		{
			get
			{
				return factorDate;
			}
			set
			{
				factorDate = value;
			}
		}
		public string FARSI_FACTOR_DATE
		{
			// Passes extra flags to the conversion helper, unlike the entry and modify dates.
			get { return tools.miladiToShamsiString(FACTOR_DATE, false, true, true); }
		}
		public int PERSON_ID
		{
			get
			{
				return personID;
			}
			set
			{
				personID = value;
			}
		}
		public string EXHIBITIVAE_NAME
		{
			get
			{
				return exhibitiveName;
			}
			set
			{
				exhibitiveName = value;
			}
		}
		/// <summary>
		/// Reading PERSON can change the person. When ORDER_PERSON_TEL is a mobile number that is
		/// not already in MOBILES, an entry with id -1 is added, and repeated reads add it only
		/// once. Assignment replaces the object without this check.
		/// </summary>
		public personClass PERSON
		{
			get
			{

				if (StringExtension.IS_MobileNumber(ORDER_PERSON_TEL))
				{
					if (person != null)
					{
						if (person.MOBILES != null)
						{
							if (person.MOBILES.Where(x => x.MOBILE == ORDER_PERSON_TEL).ToList().Count == 0)
							{
								person.MOBILES.Add(new PersonSMSMobilesClass(-1, ORDER_PERSON_TEL, personID, true));
							}
						}
					}
				}
				
				return person;
			}
			set
			{
				person = value;
			}
		}
		public string PERSON_NAME
		{
			// Reads the field directly, so unlike PERSON it never adds a mobile entry.
			get { return person.NAME; }
		}
		public string PERSON_COMPANY_NAME
		{
			get { return person.COMPANY_NAME; }
		}
		public string PERSON_TEL
		{
			get { return person.FIXED_TEL; }
		}
		public string DESCRIPTION
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}
		public DateTime OVERALL_DELIVERY_DATE
		{
			get
			{
				return overallDeliveryDate;
			}
			set
			{
				overallDeliveryDate = value;
			}
		}
		public string FA_OVERALL_DELIVERY_DATE
		{
			get { return tools.miladiToShamsiString(overallDeliveryDate); }
		}
		public string DELIVERY_ADDRESS
		{
			get
			{
				return deliveryAddress;
			}
			set
			{
				deliveryAddress = value;
			}
		}
		public bool TRANSFEREE_It_SELF
		{
			get
			{
				return transfeeItSelf;
			}
			set
			{
				transfeeItSelf = value;
			}
		}
		public string TRANSFEREE_NAME
		{
			get
			{
				return transfereeName;
			}
			set
			{
				transfereeName = value;
			}
		}
		public string TRANSFEREE_TEL
		{
			get
			{
				return transfereeTel;
			}
			set
			{
				transfereeTel = value;
			}
		}
		public string TRANSFEREE_DETAILS
		{
			get
			{
				return transfereeDetails;
			}
			set
			{
				transfereeDetails = value;
			}
		}
		public bool IS_DELETED
		{
			get
			{
				return isDeleted;
			}
			set
			{
				isDeleted = value;
			}
		}
		public int USER_ID
		{
			get
			{
				return userID;
			}
			set
			{
				userID = value;
			}
		}
		public usersClass USER
		{
			get
			{
				return user;
			}
			set
			{
				user = value;
			}
		}
		public string USER_NAME
		{
			// Reads through USER, so it reflects whatever user object was loaded or assigned.
			get { return USER.NAME; }
		}
		/// <summary>
		/// Each event is raised by its setter with the new value, and only when that value actually
		/// changes.
		/// </summary>
		public event OnChangedValueDelegate OnChangedOVERALL_DISCOUNT;
		public event OnChangedValueDelegate OnChangedOVERALL_DISCOUNTPercent;
		public event OnChangedValueDelegate OnChangedOVERALL_Tax;
		public event OnChangedValueDelegate OnChangedOVERALL_TaxPercent;
		public event OnChangedValueDelegate OnChange_OVERALL_VAT_PRICE;
		public event OnChangedValueDelegate OnChange_OVERALL_VAT_Percent;
		public event OnChangedValueDelegate OnChangedOVERALL_AVAREZ_PRICE;
		public event OnChangedValueDelegate OnChangedOVERALL_AVAREZ_Percent;
		public event OnChangedValueDelegate OnChangedOVERALL_ORDER_SERVICES_PRICE;
		public event OnChangedValueDelegate OnChangedEZAFAT_PRICE;
		public event OnChangedValueDelegate OnChangedOVERALL_ITEMS_PPRICES;
		public event OnChangedValueDelegate OnChange_OVERALL_PRICE;
		public event OnChangedValueDelegate OnChange_Kasr100;

		/// <summary>
		/// This function is called when one of the main parameters change
		/// NOTE : This function is also called in manual mode i.e. when we modify _discountpercent
		/// These are overall percents so no need to call the other functions except total calc
		/// if another functionality is needed then we shold call the appropriate functions here
		/// NOTE 2 : Previous codes depended on the dynamic calculation of the percents
		/// instead of calculating percents dynamically i need to add another fuction that will
		/// update the percents in controls from the public properties
		/// </summary>
		public void CalcOveral()
		{
			// Raw total: EZAFAT_PRICE + items + OVERALL_VAT_PRICE + avarez + order services −
			// discount. OVERALL_TAX_PRICE and OVERALL_NEW_VAT_PRICE are not part of it.
			decimal total = EZAFAT_PRICE + OVERALL_ITEMS_PPRICES + OVERALL_VAT_PRICE + OVERALL_AVAREZ_PRICE + OVERALL_ORDER_SERVICES_PRICE - OVERALL_DISCOUNT;
			
			// For a nonzero PRICE_ROUND_UNTIL, tools.roundTo decides the rounding, and the
			// difference is kept as ROUNDTO_PRICE.
			decimal roundedTotal = tools.roundTo(total, PRICE_ROUND_UNTIL);

			decimal newRoundToPrice = total - roundedTotal;
			// With PRICE_ROUND_UNTIL 0, only the fraction is dropped. Example: a total of 12345.6
			// gives ROUNDTO_PRICE 0.6 and OVERALL_PRICE 12345. Math.Truncate rounds toward zero,
			// so −5.5 gives −0.5 and −5.
			if (PRICE_ROUND_UNTIL == 0)//حالت عدم کرم
			{
				newRoundToPrice = total - Math.Truncate(total);
			}

			// ROUNDTO_PRICE is set before OVERALL_PRICE, and neither setter calls back into this
			// method, so the recalculation ends here.
			ROUNDTO_PRICE = newRoundToPrice;
			OVERALL_PRICE = total - newRoundToPrice;
		}

		public List<orderItemsClass> ORDER_ITEMS
		{
			get
			{
				return orderItems;
			}
			set
			{
				orderItems = value;
			}
		}

		/// <summary>
		/// OrderBy is stable, so items with equal PRINT_PRIORITY keep their list order. The
		/// sequence is lazy and is evaluated on each enumeration.
		/// </summary>
		public IEnumerable<orderItemsClass> SORTED_ORDER_ITEMS => ORDER_ITEMS.OrderBy(a => a.PRINT_PRIORITY);
		
		public List<orderKeyWordClass> ORDER_KEY_WORDS
		{
			get
			{
				return orderKeyWords;
			}
			set
			{
				orderKeyWords = value;
			}
		}
		
		public List<orderItemServicesClass> ORDER_SERVICES
		{
			get
			{
				return orderServices;
			}
			set
			{
				orderServices = value;
			}
		}

		[Obsolete("We've moved VAT price and VAT percent values to order items. The original property will stay for backward compatibility.")]
		public decimal OVERALL_TAX_PRICE
		{
			get
			{
				return overallTaxPrice;
			}
			set
			{
				// Setter pattern shared by the amount and percent properties below: an equal value
				// does nothing; otherwise the field is stored, the change event is raised and then
				// CalcOveral rebuilds the total.
				if(overallTaxPrice != value)
				{
					overallTaxPrice = value;
					if (OnChangedOVERALL_Tax != null)
						OnChangedOVERALL_Tax(OVERALL_TAX_PRICE);
					CalcOveral();
				}
			}
		}
		
		public decimal OVERALL_DISCOUNT
		{
			get
			{
				return overallDiscount;
			}
			set
			{
				if(overallDiscount != value)
				{
					overallDiscount = value;
					if (OnChangedOVERALL_DISCOUNT != null)
						OnChangedOVERALL_DISCOUNT(OVERALL_DISCOUNT);
					CalcOveral();
				}
			}
		}
		
		public decimal DISCOUNT_PERCENT
		{
			get
			{
				return discountPercent;
			}
			set
			{
				// The percent is not part of CalcOveral's sum, but CalcOveral still runs after the
				// event.
				if(discountPercent != value)
				{
					discountPercent = value;
					if (OnChangedOVERALL_DISCOUNTPercent != null)
						OnChangedOVERALL_DISCOUNTPercent(DISCOUNT_PERCENT);
					CalcOveral();
				}
			}
		}
		
		[Obsolete("We've moved VAT price and VAT percent values to order items. The original property will stay for backward compatibility.")]
		public decimal TAX_PERCENT
		{
			get
			{
				return taxPercent;
			}
			set
			{
				if(taxPercent != value)
				{
					taxPercent = value;
					if (OnChangedOVERALL_TaxPercent != null)
						OnChangedOVERALL_TaxPercent(TAX_PERCENT);
					CalcOveral();
				}
			}
		}
		
		[Obsolete("We've moved VAT price and VAT percent values to order items. The original property will stay for backward compatibility.")]
		public decimal VAT_PERCENT
		{
			get
			{
				return vatPercent;
			}
			set
			{
				if(vatPercent != value)
				{
					vatPercent = value;
					if (OnChange_OVERALL_VAT_Percent != null)
					{
						OnChange_OVERALL_VAT_Percent(VAT_PERCENT);
					}
					CalcOveral();
				}
			}
		}
		
		[Obsolete("We've moved VAT price and VAT percent values to order items. The original property will stay for backward compatibility.")]
		public decimal OVERALL_VAT_PRICE
		{
			get
			{
				return overallVATPrice;
			}
			set
			{
				if(overallVATPrice != value)
				{
					overallVATPrice = value;
					if (OnChange_OVERALL_VAT_PRICE != null)
						OnChange_OVERALL_VAT_PRICE(OVERALL_VAT_PRICE);
					CalcOveral();
				}
			}
		}
		
		public decimal AVAREZ_PERCENT
		{
			get
			{
				return avarezPercent;
			}
			set
			{
				if(avarezPercent != value)
				{
					avarezPercent = value;
					if (OnChangedOVERALL_AVAREZ_Percent != null)
						OnChangedOVERALL_AVAREZ_Percent(AVAREZ_PERCENT);
					CalcOveral();
				}
			}
		}
		
		public decimal OVERALL_AVAREZ_PRICE
		{
			get
			{
				return overallAvarezPrice;
			}
			set
			{
				if(overallAvarezPrice != value)
				{
					overallAvarezPrice = value;
					if (OnChangedOVERALL_AVAREZ_PRICE != null)
						OnChangedOVERALL_AVAREZ_PRICE(OVERALL_AVAREZ_PRICE);
					CalcOveral();
				}
			}
		}
		
		public decimal EZAFAT_PRICE
		{
			get
			{
				return ezafatPrice;
			}
			set
			{
				// A change here reruns the discount, VAT and avarez helpers before the event,
				// because each of their bases includes EZAFAT_PRICE; the tax helper is not rerun.
				// Each helper's writes may run CalcOveral on their own, and the final call leaves
				// the total matching all the updated amounts.
				if(ezafatPrice != value)
				{
					ezafatPrice = value;
					DiscountHelper_OnCalculatioNeed(null, null);
					VatPercentHelper_OnCalculatioNeed(null, null);
					AvarezPercentHelper_OnCalculatioNeed(null, null);
					if (OnChangedEZAFAT_PRICE != null)
						OnChangedEZAFAT_PRICE(EZAFAT_PRICE);
					CalcOveral();
				}
			}
		}
		
		public decimal OVERALL_ITEMS_PPRICES
		{
			get
			{
				return overallItemsPrices;
			}
			set
			{
				if (overallItemsPrices != value)
				{
					// Same sequence as EZAFAT_PRICE, for the items total that
					// CalcOveral_OrderItemPrice and item notifications set.
					overallItemsPrices = value;
					DiscountHelper_OnCalculatioNeed(null, null);
					VatPercentHelper_OnCalculatioNeed(null, null);
					AvarezPercentHelper_OnCalculatioNeed(null, null);
					if (OnChangedOVERALL_ITEMS_PPRICES != null)
						OnChangedOVERALL_ITEMS_PPRICES(OVERALL_ITEMS_PPRICES);
					CalcOveral();
				}
			}
		}
		
		public decimal ROUNDTO_PRICE
		{
			get
			{
				return roundToPrice;
			}
			set
			{
				// CalcOveral itself writes this property, so the setter only stores the value and
				// raises OnChange_Kasr100.
				if (roundToPrice != value)
				{
					roundToPrice = value;
					if (OnChange_Kasr100 != null)
					{
						OnChange_Kasr100(value);
					}
				}
			}
		}
		
		public decimal OVERALL_ORDER_SERVICES_PRICE
		{
			get
			{
				return overallOrderServicesPrice;
			}
			set
			{
				if (overallOrderServicesPrice != value)
				{
					// Same sequence as EZAFAT_PRICE, for the order-level services total.
					overallOrderServicesPrice = value;
					DiscountHelper_OnCalculatioNeed(null, null);
					VatPercentHelper_OnCalculatioNeed(null, null);
					AvarezPercentHelper_OnCalculatioNeed(null, null);
					if (OnChangedOVERALL_ORDER_SERVICES_PRICE != null)
						OnChangedOVERALL_ORDER_SERVICES_PRICE(OVERALL_ORDER_SERVICES_PRICE);
					CalcOveral();
				}
			}
		}
		
		public decimal OVERALL_PRICE
		{
			get
			{
				return overallPrice;
			}
			set
			{
				// Setting the total directly recalculates nothing, and the next CalcOveral run
				// overwrites it.
				if(overallPrice != value)
				{
					overallPrice = value;
					if(OnChange_OVERALL_PRICE != null)
					{
						if (OnChange_OVERALL_PRICE != null)
							OnChange_OVERALL_PRICE(OVERALL_PRICE);
					}
				}
			}
		}
		
		public orderStatusEnum STATUS
		{
			get
			{
				return status;
			}
			set
			{
				status = value;
			}
		}
		
		public string ORDER_STATUS_STRING
		{
			get => BELNOREL.ChapyarBT.BUS.orderStatusEnumManager.GetOrderStatusTitle(STATUS);
		}
		
		public int ACC_YEAR_ID
		{
			get
			{
				return accYearID;
			}
			set
			{
				accYearID = value;
			}
		}
		public decimal REMAIN_ACCOUNT
		{
			get
			{
				return remainAccount;
			}
			set
			{
				remainAccount = value;
			}
		}
		
		/// <summary>
		/// A new rounding step recomputes ROUNDTO_PRICE and OVERALL_PRICE at once.
		/// </summary>
		public int PRICE_ROUND_UNTIL
		{
			get
			{
				return priceRoundUntil;
			}
			set
			{
				if (priceRoundUntil != value)
				{
					priceRoundUntil = value;
					CalcOveral();
				}
			}
		}
		
		public decimal PERSON_REMAIN_ACCOUNT
		{
			get
			{
				return personRemainAccount;
			}
			set
			{
				personRemainAccount = value;
			}
		}

		public int LAST_PROCESS_ID
		{
			get
			{
				return lastProcessID;
			}
			set
			{
				lastProcessID = value;
			}
		}
		public processesClass PROCESS
		{
			get
			{
				return process;
			}
			set
			{
				process = value;
			}
		}
		/// <summary>
		/// Reads the loaded process object, so changing LAST_PROCESS_ID alone does not change this
		/// name until the process is loaded again.
		/// </summary>
		public string LAST_PROCESS_NAME
		{
			get
			{
				return process.NAME;
			}
		}
		
		public int ACCEPT_TYPE
		{
			get
			{
				return acceptType;
			}
			set
			{
				acceptType = value;
			}
		}
		public idNameTableClass ACCEPT_TYPE_CLASS
		{
			get
			{
				return acceptTypeClass;
			}
			set
			{
				acceptTypeClass = value;
			}
		}
		/// <summary>
		/// Reads the name from the loaded lookup object; changing ACCEPT_TYPE alone does not
		/// refresh it, and DELIVERY_TYPE_NAME behaves the same way.
		/// </summary>
		public string ACCEPT_TYPE_NAME
		{
			get { return ACCEPT_TYPE_CLASS.NAME; }
		}
		
		public int DELIVERY_TYPE
		{
			get
			{
				return deliveryType;
			}
			set
			{
				deliveryType = value;
			}
		}

		public idNameTableClass DELIVERY_TYPE_CLASS
		{
			get
			{
				return deliveryTypeClass;
			}
			set
			{
				deliveryTypeClass = value;
			}
		}
		public string DELIVERY_TYPE_NAME
		{
			get { return DELIVERY_TYPE_CLASS.NAME; }
		}

		public int PRINT_COUNT
		{
			get
			{
				return printCount;
			}
			set
			{
				printCount = value;
			}
		}

		public bool HAVE_OVERALL_SERVICES
		{
			get
			{
				return haveOverallServices;
			}
			set
			{
				haveOverallServices = value;
			}
		}

		public bool IS_ONLINE
		{
			get
			{
				return isOnline;
			}
			set
			{
				isOnline = value;
			}
		}

		public long TRACKING_CODE
		{
			get
			{
				return trackingCode;
			}
			set
			{
				trackingCode = value;
			}
		}
		
		public bool FACTOR_HANDED_OVER_TO_PERSON
		{
			get
			{
				return factorHandedOverToPerson;
			}
			set
			{
				factorHandedOverToPerson = value;
			}
		}
		
		public bool IS_ACCEPT
		{
			get
			{
				return isAccept;
			}
			set
			{
				isAccept = value;
			}
		}

		/// <summary>
		/// Gives 1 for sell and bargashtSell and 2 for every other type.
		/// </summary>
		public int SellOrBuy
		{
			get
			{
				return ((ORDER_TYPE == orderTypeEnum.bargashtSell || ORDER_TYPE  == orderTypeEnum.sell) ? 1 : 2);
			}
		}
		
		[Obsolete("We've moved VAT price and VAT percent values to order items. The original property will stay for backward compatibility.")]
		public decimal NEW_VAT_PERCENT
		{
			get
			{
				return newVatPercent;
			}
			// This setter and the OVERALL_NEW_VAT_PRICE setter store the value without events or
			// recalculation.
			set
			{
				newVatPercent = value;
			}
		}

		[Obsolete("We've moved VAT price and VAT percent values to order items. The original property will stay for backward compatibility.")]
		public decimal OVERALL_NEW_VAT_PRICE
		{
			get
			{
				return overallNewVatPrice;
			}
			set
			{
				overallNewVatPrice = value;
			}
		}

		public bool CONSIDER_BUY_TAX_AS_HAZINE
		{
			get
			{
				return considerBuyTaxAsHazine;
			}
			set
			{
				considerBuyTaxAsHazine = value;
			}
		}

		public string ORDER_PERSON_TEL
		{
			// The getter returns the number as formatted by StringExtension.GetTelephonFormat,
			// while the setter stores the raw text, so a value read back may differ from the one
			// assigned. PERSON compares mobile numbers against the formatted form.
			get
			{
				return StringExtension.GetTelephonFormat(orderPersonTel);
			}
			set
			{
				orderPersonTel = value;
			}
		}
		
		public TelegramStatusEnum TELEGRAM_STATUS
		{
			get
			{
				return TelegramStatus;
			}
			set
			{
				TelegramStatus = value;
			}
		}

		public bool IS_TELEGRAM
		{
			get
			{
				return isTelegram;
			}
			set
			{
				isTelegram = value;
			}
		}

		public PriceTypeEnum PriceTypeByOrderType
		{
			// buy and bargashtSell map to BuyPrice, sell and bargashtBuy map to SellPrice, and
			// every other type maps to UnKnown.
			get
			{
				if (ORDER_TYPE == orderTypeEnum.buy || ORDER_TYPE == orderTypeEnum.bargashtSell)
					return PriceTypeEnum.BuyPrice;
				else if (ORDER_TYPE == orderTypeEnum.sell || ORDER_TYPE == orderTypeEnum.bargashtBuy)
					return PriceTypeEnum.SellPrice;
				else
					return PriceTypeEnum.UnKnown;
			}
		}
		
		public bool IS_SYNC
		{
			get
			{
				return IsSync;
			}
			set
			{
				IsSync = value;
			}
		}

		public bool IS_TEMP
		{
			get
			{
				return isTemp;
			}
			set
			{
				isTemp = value;
			}
		}

		/// <summary>
		/// Returns a new default instance, on the default connection string, on every access;
		/// UpdateTasvye uses it for one-off column updates.
		/// </summary>
		public static orderClass NewEmptyClass { get { return new orderClass(); } }

		public bool TASVYE
		{
			get => tasvye;
			set => tasvye = value;
		}

		public TasvyeTypeEnum TASVYE_TYPE
		{
			get => tasvyeType;
			set => tasvyeType = value;
		}

		/// <summary>
		/// These properties have setters, but replacing a helper does not move the OnCalculatioNeed
		/// handler that the constructor attached to the old object.
		/// </summary>
		public PercentValueHelper DiscountHelper { get => _discountHelper; set => _discountHelper = value; }

		[Obsolete("We've moved VAT price and VAT percent values to order items. The original property will stay for backward compatibility.")]
		public PercentValueHelper VatPercentHelper { get => _vetPercentHelper; set => _vetPercentHelper = value; }
		
		[Obsolete("We've moved VAT price and VAT percent values to order items. The original property will stay for backward compatibility.")]
		public PercentValueHelper TaxPercentHelper { get => _taxPercentHelper; set => _taxPercentHelper = value; }
		
		public PercentValueHelper AvarezPercentHelper { get => _avarezPercentHelper; set => _avarezPercentHelper = value; }

		/// <summary>
		/// Is priced calculated based on design spec Estelams
		/// was set manualy to this value when calculating order items
		/// The reason for using this property is that pish factor does not save estelam value
		/// but the normal factor does so we need to determine it manualy for pish factor and rely on the value
		/// for normal factor
		/// </summary>
		public bool IsEstelam
		{
			get => isEstelam;
			set => isEstelam = value;
		}
		
		public int LastFlowID { get => lastFlowID; set => lastFlowID = value; }

		public BELNOREL.IChapyarBT.Enums.InquiryStatusEnum InquiryStatus { get => inquiryStatus; set => inquiryStatus = value; }

		/// <summary>
		/// Shared NLog logger for the class; UpdateTasvye writes its debug traces here.
		/// </summary>
		static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
	}
}
