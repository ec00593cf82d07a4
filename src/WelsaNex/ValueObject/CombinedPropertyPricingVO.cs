/*
 * Holds one pricing row for a combined property. The row has sell and buy prices and percents for
 * one group, the id of its combined property, and a manual price override that exists only in
 * memory. Each persisted setter goes through NotifyPropertyChanged, which marks IsChange and then
 * raises PropertyChanged. The Display prices return the manual override when it has a value and
 * the stored price otherwise. The mapper at the bottom lists which members DapperExtensions must
 * not treat as columns of combinedPropertyPricing, and the rest are auto-mapped.
 */
using System;
using ChapyarHelper.IBussinessObject;
using BELNOREL;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
   public class CombinedPropertyPricingVO : ValueObjectBase, INotifyPropertyChanged,IcombinedPropertyPricingVO,ICloneable, IPricingInterface
   {
      public event PropertyChangedEventHandler PropertyChanged;



      /// <summary>
      /// Chooses which value SetPriceByGroupID and GetPriceByGroupID in CombinedPropertyVO touch.
      /// Those methods test only for SellPrice, so every other member, including the two percents
      /// and UnKnown, reaches the buy price.
      /// </summary>
      public enum PriceFieldEnum
      {
         UnKnown = -1,          // unknown price
         SellPrice = 0,         // sell price
         BuyPrice = 1,          // buy price
         SellPercent = 2,
         BuyPercent = 3,
      }

      /// <summary>
      /// IsChange is set before the event is raised, so the row counts as changed even when nothing
      /// is subscribed. The null check keeps an instance with no listeners from throwing.
      /// </summary>
      private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
      {
         IsChange = true;
         if (PropertyChanged != null)
         {
            PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
         }
      }
      private int id;
      //this is a foreign key column, information source is not us!
      private int combinedPropertyID;
      private int priceGroupID;
      private int groupID;
      private decimal sellPrice;
      private decimal buyPrice;
      private decimal sellPercent;
      private decimal buyPercent;
      private CombinedPropertyCalculationType addType;
      private CombinedPropertyVO.PricingTypeEnum pricingType;

      private IcombinedPropertyPricingBus bus;
      private string combinationValue;

      public int Id
      {
         get { return id; }
         set
         {
            id = value;
            NotifyPropertyChanged("Id");
         }
      }

      public int CombinedPropertyID
      {
         get { return combinedPropertyID; }
         set
         {
            combinedPropertyID = value;
            NotifyPropertyChanged("CombinedPropertyID");
         }
      }

      public int PriceGroupID
      {
         get { return priceGroupID; }
         set
         {
            priceGroupID = value;
            NotifyPropertyChanged("PriceGroupID");
         }
      }

      public int GroupID
      {
         get { return groupID; }
         set
         {
            groupID = value;
            NotifyPropertyChanged("GroupID");
         }
      }

      public decimal SellPrice
      {
         get { return sellPrice; }
         set
         {
            sellPrice = value;
            NotifyPropertyChanged("SellPrice");
         }
      }

      public decimal BuyPrice
      {
         get { return buyPrice; }
         set
         {
            buyPrice = value;
            NotifyPropertyChanged("BuyPrice");
         }
      }


      public decimal SellPercent
      {
         get
         {
            return sellPercent;

         }
         set
         {
            sellPercent = value;
            NotifyPropertyChanged("SellPercent");
         }
      }


      /// <summary>
      /// Reads and writes the same field as CombinedPropertyID, but its setter skips
      /// NotifyPropertyChanged, so assigning through it does not set IsChange. The mapper ignores
      /// it, so the column is stored only once.
      /// </summary>
      public int RefID { get => combinedPropertyID; set => combinedPropertyID = value; }

      public decimal BuyPercent
      {
         get
         {
            return buyPercent;

         }
         set
         {
            buyPercent = value;
            NotifyPropertyChanged("BuyPercent");
         }
      }

      public CombinedPropertyCalculationType AddType
      {
         get { return addType; }
         set
         {
            addType = value;
            NotifyPropertyChanged("AddType");
         }
      }


      public CombinedPropertyVO.PricingTypeEnum PricingType
      {
         get { return pricingType; }
         set
         {
            pricingType = value;
            NotifyPropertyChanged("PricingType");
         }
      }

      /// <summary>
      /// SumWithTotalNumber and any value not listed fall through to the first fixed label. Only
      /// SumWithQty returns the second one.
      /// </summary>
      public string AddTypeText
      {
         get
         {
            switch (this.AddType)
            {
               case CombinedPropertyCalculationType.SumWithTotalNumber:
               default:
                  return "اضافه به قیمت واحد";
               case CombinedPropertyCalculationType.SumWithQty:
                  return "اضافه به قیمت کل";
            }
         }
      }

      public string CombinationValue
      {
         get { return combinationValue; }
         set
         {
            combinationValue = value;
            NotifyPropertyChanged("CombinationValue");
         }
      }

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal? manualSellPrice = null;

      /// <summary>
      /// این پروپرتی در صورتی مقدار دار می باشد که برای قیمت نهایی قیمت دستی وارد کرده باشند
      /// در حال حاضر این پروپرتی تنها زمانی مقدار دار می شود که از داخل لیست مربوط به کومبین ها در قسمت جستجو تیکت
      /// ویرایش قیمت را انتخاب کرده باشند
      /// </summary>
      public decimal? ManualSellPrice { get => manualSellPrice; set => manualSellPrice = value; }

      /// <summary>
      /// این پروپرتی در صورتی مقدار دار می باشد که برای قیمت نهایی قیمت دستی وارد کرده باشند
      /// در حال حاضر این پروپرتی تنها زمانی مقدار دار می شود که از داخل لیست مربوط به کومبین ها در قسمت جستجو تیکت
      /// ویرایش قیمت را انتخاب کرده باشند
      /// </summary>
      public decimal? ManualBuyPrice { get; set; }

            
      /// <summary>
      /// برای کومبین هایی که قیمت آنها به صورت دستی وارد شدند
      /// </summary>
      public bool IsManualPrice { get; set; }


      /// <summary>
      /// Example: with SellPrice 100 and no manual price, this reads 100. Assigning 120 stores it
      /// in ManualSellPrice and leaves SellPrice at 100, so later reads return 120. The setter
      /// raises no PropertyChanged and leaves IsChange alone, and the mapper never saves the manual
      /// value.
      /// </summary>
      public decimal DisplaySellPrice
      {
         get
         {
            if (ManualSellPrice.HasValue)
               return ManualSellPrice.Value;
            else
               return SellPrice;

         }
         set
         {
            ManualSellPrice = value;
         }
      }
      /// <summary>
      /// Same rule on the buy side: ManualBuyPrice wins when it has a value, otherwise BuyPrice.
      /// The setter writes only ManualBuyPrice.
      /// </summary>
      public decimal DisplayBuyPrice
      {
         get
         {
            if (ManualBuyPrice.HasValue)
               return ManualBuyPrice.Value;
            else
               return BuyPrice;

         }
         set
         {
            ManualBuyPrice = value;
         }
      }
      public IcombinedPropertyPricingBus BussinessObject
      {
         get { return bus; }
         set
         {
            bus = value;
            NotifyPropertyChanged("BussinessObject");
         }
      }


      /// <summary>
      /// Exposes Id as the key ValueObjectBase works with. It is computed, so the mapper ignores
      /// it.
      /// </summary>
      public override int PrimaryKey
      {
         get { return this.Id; }
      }

      /// <summary>
      /// Shallow copy. The business object reference, the manual prices and the PropertyChanged
      /// delegate are carried into the clone, so handlers attached to the original also receive the
      /// clone's notifications.
      /// </summary>
      public object Clone()
      {
         return this.MemberwiseClone();
      }

   }

   /// <summary>
   /// Every ignored member is computed, held only in memory, or a service reference with no column.
   /// They are registered before AutoMap, which then maps the remaining public properties to
   /// combinedPropertyPricing by name.
   /// </summary>
   public class combinedPropertyPricingMapper : DapperExtensions.Mapper.ClassMapper<CombinedPropertyPricingVO>
   {
      public combinedPropertyPricingMapper()
      {
         Table("combinedPropertyPricing");
         Map(x => x.IsChange).Ignore();
         Map(x => x.PrimaryKey).Ignore();
         Map(x => x.BussinessObject).Ignore();
         Map(x => x.CombinationValue).Ignore();
         Map(x => x.ManualSellPrice).Ignore();
         Map(x => x.DisplaySellPrice).Ignore();
         Map(x => x.ManualBuyPrice).Ignore();
         Map(x => x.DisplayBuyPrice).Ignore();
         Map(x => x.IsManualPrice).Ignore();
         Map(x => x.RefID).Ignore();
         Map(x => x.AddTypeText).Ignore();
         
         AutoMap();
      }
   }
}
