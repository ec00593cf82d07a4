/*
 * Links one order item to a delivery through DeliveryID and OrderItemID. Each setter stores its
 * value and calls NotifyPropertyChanged, which sets IsChange and raises PropertyChanged, so both
 * bindings and the base class's change flag see edits.
 */
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using BELNOREL;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
   public class DeliveryRequestItemVO : ValueObjectBase, INotifyPropertyChanged, IDeliveryRequestItemVO
   {
      #region NotifyPropertyChanged

      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// IsChange is set first, so the flag changes even when nothing listens. The null check
      /// avoids invoking an empty event.
      /// </summary>
      private void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
      {
         IsChange = true;
         if (PropertyChanged != null)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
         }
      }

      #endregion

      private int id;
      private int deliveryID;
      private int orderItemID;
      private IDeliveryRequestItemBus bus;


      public int Id
      {
         get { return id; }
         set
         {
            id = value;
            NotifyPropertyChanged("Id");
         }
      }

      public int DeliveryID
      {
         get { return deliveryID; }
         set
         {
            deliveryID = value;
            NotifyPropertyChanged("DeliveryID");
         }
      }

      public int OrderItemID
      {
         get { return orderItemID; }
         set
         {
            orderItemID = value;
            NotifyPropertyChanged("OrderItemID");
         }
      }

      public IDeliveryRequestItemBus BussinessObject
      {
         get { return bus; }
         set
         {
            bus = value;
            NotifyPropertyChanged("BussinessObject");
         }
      }

      /// <summary>
      /// Returns Id so ValueObjectBase code can key on it. It is computed and excluded by the
      /// mapper.
      /// </summary>
      public override int PrimaryKey
      {
         get
         {
            return this.Id;
         }
      }


      /// <summary>
      /// چون تماماین کلاس به صورت حالت خودکار به رشته تبدیل می شود 
      /// از این روش استفاده شده است
      /// </summary>
      public override string ToString()
      {
         return this.Dump();
      }
   }

   /// <summary>
   /// Only the change flag, the key alias and the business object are excluded, so Id, DeliveryID
   /// and OrderItemID are auto-mapped to DeliveryRequestItem columns of the same names.
   /// </summary>
   public class DeliveryRequestItemMapper : DapperExtensions.Mapper.ClassMapper<DeliveryRequestItemVO>
   {
      public DeliveryRequestItemMapper()
      {
         Table("DeliveryRequestItem");
         Map(x => x.IsChange).Ignore();
         Map(x => x.PrimaryKey).Ignore();
         Map(x => x.BussinessObject).Ignore();
         AutoMap();
      }
   }
}
