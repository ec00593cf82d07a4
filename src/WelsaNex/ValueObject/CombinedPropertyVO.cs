/*
 * Models one node of a combined property: a property value with a reference id and type, a parent,
 * a comma-joined code of ids, a pricing type, and per-group CombinedPropertyPricingVO rows. Prices
 * are written and read by group id through SetPriceByGroupID and GetPriceByGroupID, which create
 * or look up rows in ListOfPricingValue. CalcCombinationValue chains a parent's label text with
 * this node's own, and GetNewCodeForChild builds a child's code from its parent's code. The class
 * also implements IStoreStuff, mostly with inert members; only GetLastPrice forwards to the
 * business object. The mapper keeps those members and the computed text out of the
 * combinedProperty table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL;
using DapperExtensions.Mapper;
using WelsaNex.IValueObjectNS;
using ChapyarHelper.IBussinessObject;
using System.ComponentModel;
using BELNOREL.ChapyarBT.BUS;
using System.Runtime.CompilerServices;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT;
using System.Collections.Concurrent;

namespace WelsaNex.ValueObject
{
   public class CombinedPropertyVO : ValueObjectBase, INotifyPropertyChanged, IcombinedPropertyVO, ICloneable, IStoreStuff
   {
      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// The list starts empty, so the null checks in the price methods only come into play after
      /// ListOfPricingValue has been assigned null.
      /// </summary>
      public CombinedPropertyVO()
      {

         ListOfPricingValue = new List<CombinedPropertyPricingVO>();

      }


      #region Enums
      /// <summary>
      /// Stable and FinalPriceNoFormula share value 0 with Simple, so they cannot be told apart at
      /// run time or in storage. A switch on this enum cannot give them separate case labels.
      /// </summary>
      public enum PricingTypeEnum
      {
         Simple = 0,
         Interval = 1,
         Stair = 2,
         HighPriorityQuantity = 3,
         CombinedPrice = 4,
         FormulatePrice_NotSet = 5,
         /// <summary>
         /// A fixed price that no quantity band changes, the same as Simple.
         /// </summary>
         Stable = Simple,
         FinalPriceNoFormula = Simple
      }
      #endregion

      #region Fields
      private PricingTypeEnum _pricingType = PricingTypeEnum.Simple;

      private CombinedPropertyCalculationType _addType;
      private ICombinedPropertyBus _bus;
      private string _code;
      private int _id;
      private int _parentID;
      private int _propertyID;
      private byte[] _propertyValue;
      private int _refID;
      private int _refType;
      #endregion

      #region Properties

      /// <summary>
      /// It is not in the mapper's ignore list, so AutoMap includes it, as it does Invisible.
      /// </summary>
      public bool IsLatBased { get; set; } = false;

      public int Id
      {
         get { return _id; }
         set
         {
            _id = value;
            NotifyPropertyChanged("Id");
         }
      }

      public int RefID
      {
         get { return _refID; }
         set
         {
            _refID = value;
            NotifyPropertyChanged("RefID");
         }
      }

      public int RefType
      {
         get { return _refType; }
         set
         {
            _refType = value;
            NotifyPropertyChanged("RefType");
         }
      }

      public int PropertyID
      {
         get { return _propertyID; }
         set
         {
            _propertyID = value;
            NotifyPropertyChanged("PropertyID");
         }
      }

      public string Code
      {
         get { return _code; }
         set
         {
            _code = value;
            NotifyPropertyChanged("Code");
         }
      }

      public CombinedPropertyCalculationType AddType
      {
         get { return _addType; }
         set
         {
            _addType = value;
            NotifyPropertyChanged("AddType");
         }
      }

      public bool Invisible { get; set; }

      /// <summary>
      /// The setter relies on CallerMemberName, so the event carries the name PricingType.
      /// </summary>
      public CombinedPropertyVO.PricingTypeEnum PricingType
      {
         get
         {
            return this._pricingType;
         }
         set
         {
            this._pricingType = value;
            this.NotifyPropertyChanged();
         }
      }

      public byte[] PropertyValue
      {
         get
         {
            return this._propertyValue;
         }
         set
         {
            this._propertyValue = value;
            this.NotifyPropertyChanged();
         }
      }

      public string AddTypeText
      {
         get
         {
            switch (this.AddType)
            {
               case CombinedPropertyCalculationType.SumWithTotalNumber:
               default:
                  return "واحد";
               case CombinedPropertyCalculationType.SumWithQty:
                  return "کل";
            }
         }
      }

      /// <summary>
      /// Only Interval and Stair have their own labels. Simple and its aliases,
      /// HighPriorityQuantity, CombinedPrice and FormulatePrice_NotSet all return the default
      /// label.
      /// </summary>
      public string PricingTypeText
      {
         get
         {
            switch (this._pricingType)
            {
               default:
                  return "ساده";

               case PricingTypeEnum.Interval:
                  return "بازه ای";

               case PricingTypeEnum.Stair:
                  return "پلکانی";
            }
         }
      }

      public int ParentID
      {
         get { return _parentID; }
         set
         {
            _parentID = value;
            NotifyPropertyChanged("ParentID");
         }
      }

      public ICombinedPropertyBus BussinessObject
      {
         get { return _bus; }
         set
         {
            _bus = value;
            NotifyPropertyChanged("BussinessObject");
         }
      }


      public override int PrimaryKey
      {
         get { return this.Id; }
      }


      public List<CombinedPropertyPricingVO> ListOfPricingValue { get; set; }

      public int RelatedPropertyValueID { get; set; }
      public string PropertyName { get; set; }
      /// <summary>
      /// A plain auto-property with no change notification. CalcCombinationValue fills it.
      /// </summary>
      public string CombinationValue { get; set; }
      /// <summary>
      /// Built on each read in the same format CalcCombinationValue uses for a node without a
      /// parent. For example, PropertyName size and DisplayValue A4 give {size : A4}.
      /// </summary>
      public string SelfCombinationValue
      {
         get
         {
            return "{" + this.PropertyName + " : " + this.DisplayValue + "}";
         }
      }

      public string DisplayValue { get; set; }
      public List<StuffPriceTemplateVO> ListStuffTemplate { get; set; }
      public List<TemplatePricingVO> ListTemplate { get; set; }
      public List<IntervalPricingClass> ListInterval { get; set; }

      /// <summary>
      /// Holds the same two labels AddTypeText returns. Unlike that property, looking up any other
      /// calculation type through the indexer throws KeyNotFoundException instead of falling back
      /// to a default.
      /// </summary>
      public static Dictionary<CombinedPropertyCalculationType, string> AddTypeTextMapper = new Dictionary<CombinedPropertyCalculationType, string>()
      {
         {CombinedPropertyCalculationType.SumWithTotalNumber, "واحد"},
         {CombinedPropertyCalculationType.SumWithQty, "کل"},
      };
      #endregion

      #region Methods


      /// <summary>
      /// MemberwiseClone shares every reference. The pricing list is replaced with a new empty list
      /// rather than copied, and only the PropertyValue bytes are duplicated. ListStuffTemplate,
      /// ListTemplate, ListInterval, the business object and the PropertyChanged subscribers stay
      /// shared with the original.
      /// </summary>
      public object Clone()
      {
         var result = (CombinedPropertyVO)this.MemberwiseClone();
         result.ListOfPricingValue = new List<CombinedPropertyPricingVO>();
         if (this._propertyValue != null)
            result._propertyValue = (byte[])this._propertyValue.Clone();

         return result;
      }

      private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
      {
         IsChange = true;
         if (PropertyChanged != null)
         {
            PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
         }
      }

      /// <summary>
      /// Updates the first row whose GroupID matches, or adds a new row with CombinedPropertyID
      /// copied from the current Id. If Id is still 0, the new row carries 0. PriceGroupID is not
      /// set here.
      /// </summary>
      public void SetPriceByGroupID(int groupID, decimal price, CombinedPropertyPricingVO.PriceFieldEnum field)
      {
         if (ListOfPricingValue == null)
            ListOfPricingValue = new List<CombinedPropertyPricingVO>();

         var item = ListOfPricingValue.FirstOrDefault(p => p.GroupID == groupID);
         if (item == null)
         {
            item = new CombinedPropertyPricingVO();
            item.CombinedPropertyID = this.Id;
            item.GroupID = groupID;
            ListOfPricingValue.Add(item);

         }

         // Only SellPrice is tested, so every other PriceFieldEnum value, including the percent
         // fields and UnKnown, writes BuyPrice. The assignment goes through the row's setter, so
         // the row's IsChange is set.
         if (field == CombinedPropertyPricingVO.PriceFieldEnum.SellPrice)
            item.SellPrice = price;
         else
            item.BuyPrice = price;


      }

      /// <summary>
      /// Returns 0 both when the list or the group is missing and when the stored price is zero.
      /// GetPriceObjectByGroupID returns null for a missing group, so it can tell the cases apart.
      /// The field choice follows the same rule as SetPriceByGroupID.
      /// </summary>
      public decimal GetPriceByGroupID(int groupID, CombinedPropertyPricingVO.PriceFieldEnum field)
      {
         if (ListOfPricingValue == null)
            return 0;

         var item = ListOfPricingValue.FirstOrDefault(p => p.GroupID == groupID);
         if (item == null)
            return 0;
         else
         {
            if (field == CombinedPropertyPricingVO.PriceFieldEnum.SellPrice)
               return item.SellPrice;
            else
               return item.BuyPrice;
         }
      }

      public CombinedPropertyPricingVO GetPriceObjectByGroupID(int groupID)
      {
         if (ListOfPricingValue == null)
            return null;

         return ListOfPricingValue.FirstOrDefault(p => p.GroupID == groupID);

      }

      /// <summary>
      /// Only strictly positive prices count, so a list that is empty or holds only zeros and
      /// negatives gives false. isSellprice chooses which side is checked, and the first match ends
      /// the loop.
      /// </summary>
      public bool CheckHasNonZeroPricing(bool isSellprice)
      {

         if (ListOfPricingValue == null)
            return false;

         foreach (var item in ListOfPricingValue)
         {
            if ((!isSellprice && item.BuyPrice > 0) || (isSellprice && item.SellPrice > 0))
               return true;
         }
         return false;
      }

      /// <param name="parentCombinationValue"> مثال : {chapter : right-half} </param>
      public void CalcCombinationValue(string parentCombinationValue)
      {
         // Example: parent {size : A4}, PropertyName color and DisplayValue red give {size : A4}
         // {color : red}. A null, empty or whitespace parent leaves only this node's braces.
         string result = "{" + this.PropertyName + " : " + this.DisplayValue + "}";
         if (!string.IsNullOrWhiteSpace(parentCombinationValue))
         {
            result = parentCombinationValue + " " + result;
         }
         this.CombinationValue = result;

      }

      private static readonly char CodeDelimiter = ',';
      /// <summary>
      /// Example: parent code 7,3 and id 5 are split into 7, 3, 5, sorted to 3, 5, 7 and joined as
      /// 3,5,7. A blank parent gives just 5. Sorting makes the code independent of the order ids
      /// were added in, and duplicates are kept. Any piece int.Parse rejects, such as an empty
      /// piece in 3,,5, throws FormatException.
      /// </summary>
      public static string GetNewCodeForChild(string parentCode, int id)
      {
         if (string.IsNullOrWhiteSpace(parentCode))
            return id.ToString();
         else
         {
            var allIds = parentCode.Split(new char[] { CodeDelimiter }).Select(p => int.Parse(p)).ToList();
            allIds.Add(id);
            allIds.Sort();
            return string.Join(CodeDelimiter.ToString(), allIds);
         }
      }



      #endregion

      #region IStoreStuff

      /// <summary>
      /// These members satisfy IStoreStuff. Get-only ones without a body always return their type's
      /// default, and every one except ID is ignored by the mapper.
      /// </summary>
      public SqlConnection con { get; set; }
      /// <summary>
      /// Has its own storage, separate from Id, so setting one leaves the other unchanged.
      /// </summary>
      public int ID { get; set; }
      public int RASTE { get; set; }

      public int GROUP_ID { get; set; }

      public string NAME { get; set; }

      public string VAHED_NAME { get; set; }
      public vahedTypeEnum VAHED_TYPE { get; set; }

      public string DefaultVahedName { get; }
      public string RASTE_STRING { get; }

      public priceCalcTypeEnum PRICE_CALC_TYPE { get; set; }

      public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get; set; }

      public decimal AMOUNT_IN_VAHED { get; set; }
      public int VAHED_ID { get; set; }
      public string GROUP_NAME { get; }

      public bool ADD_COMBINATION_AFTER_ORDER_ADDED { get; }
      public string PRICE_CALC_TYPE_STRING { get; }

      public bool IS_COMBINED_OF { get; set; }
      public string FORMULA { get; set; }
      public bool HAVE_TO_LOG_STORE { get; set; }
      public decimal DEFAULT_WIDTH { get; set; }
      public decimal DEFAULT_HEIGHT { get; set; }
      public decimal DEFAULT_QTY { get; set; }
      public bool DefaultIsCM { get; set; }

      public int DEFAULT_SIZE_ID { get; set; }
      public int DELIVERY_DELAY { get; set; }
      public int KalaID { get; }

      public int PaperID { get; }
      /// <summary>
      /// Always Lat, whatever IsLatBased holds.
      /// </summary>
      public LatTypeEnum LatType => LatTypeEnum.Lat;

      public string OfficialStuffId { get; set; }

      public bool UseVatPercentInSettings { get; set; }
      public decimal VatPercent { get; set; }

      /// <summary>
      /// Always returns false and loads nothing. init below likewise does nothing with its
      /// argument.
      /// </summary>
      public bool select(int _id, bool initDetail = true, bool _dontClose = false)
      {
         return false;
      }

      public void init(IStoreStuff kalaC)
      {
      }

      /// <summary>
      /// Forwards to the business object, passing the order type as its int value. BussinessObject
      /// must be assigned first, or the call throws NullReferenceException.
      /// </summary>
      public decimal GetLastPrice(int _id, orderTypeEnum _orderType)
      {
         return this.BussinessObject.GetLastPrice(_id, (int)_orderType);
      }

      #endregion

   }

   /// <summary>
   /// Mapper of CombinedPropertyVO
   /// </summary>
   public class CombinedPropertyMapper : ClassMapper<CombinedPropertyVO>
   {
      /// <summary>
      /// Every ignored member is computed, held only in memory, or part of IStoreStuff. AutoMap
      /// then maps the rest of CombinedPropertyVO to combinedProperty by name.
      /// </summary>
      public CombinedPropertyMapper()
      {
         Table("combinedProperty");
         Map(x => x.IsChange).Ignore();
         Map(x => x.PrimaryKey).Ignore();
         Map(x => x.ListOfPricingValue).Ignore();
         Map(x => x.BussinessObject).Ignore();
         Map(x => x.RelatedPropertyValueID).Ignore();
         Map(x => x.PropertyName).Ignore();
         Map(x => x.CombinationValue).Ignore();
         Map(x => x.SelfCombinationValue).Ignore();
         Map(x => x.DisplayValue).Ignore();
         Map(x => x.AddTypeText).Ignore();
         Map(x => x.PricingTypeText).Ignore();
         Map(x => x.ListStuffTemplate).Ignore();
         Map(x => x.ListTemplate).Ignore();
         Map(x => x.ListInterval).Ignore();
         Map(x => x.con).Ignore();
         Map(x => x.RASTE).Ignore();
         Map(x => x.GROUP_ID).Ignore();
         Map(x => x.NAME).Ignore();
         Map(x => x.VAHED_NAME).Ignore();
         Map(x => x.VAHED_TYPE).Ignore();
         Map(x => x.DefaultVahedName).Ignore();
         Map(x => x.RASTE_STRING).Ignore();
         Map(x => x.PRICE_CALC_TYPE).Ignore();
         Map(x => x.VAHED_PRICE_CALC_TYPE_FOR_FORMULA).Ignore();
         Map(x => x.AMOUNT_IN_VAHED).Ignore();
         Map(x => x.VAHED_ID).Ignore();
         Map(x => x.GROUP_NAME).Ignore();
         Map(x => x.ADD_COMBINATION_AFTER_ORDER_ADDED).Ignore();
         Map(x => x.PRICE_CALC_TYPE_STRING).Ignore();
         Map(x => x.IS_COMBINED_OF).Ignore();
         Map(x => x.FORMULA).Ignore();
         Map(x => x.HAVE_TO_LOG_STORE).Ignore();
         Map(x => x.DEFAULT_WIDTH).Ignore();
         Map(x => x.DEFAULT_HEIGHT).Ignore();
         Map(x => x.DEFAULT_QTY).Ignore();
         Map(x => x.DefaultIsCM).Ignore();
         Map(x => x.DEFAULT_SIZE_ID).Ignore();
         Map(x => x.DELIVERY_DELAY).Ignore();
         Map(x => x.KalaID).Ignore();
         Map(x => x.PaperID).Ignore();
         Map(x => x.LatType).Ignore();
         Map(x => x.OfficialStuffId).Ignore();
         Map(x => x.UseVatPercentInSettings).Ignore();
         Map(x => x.VatPercent).Ignore();
         AutoMap();
      }
   }




}
