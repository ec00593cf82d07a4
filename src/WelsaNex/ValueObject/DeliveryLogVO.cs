/*
 * Holds one status entry for a delivery: the delivery id, a numeric status, a description and an
 * attachment reference. Persisted setters call NotifyPropertyChanged, which marks IsChange and
 * raises PropertyChanged. StatusTitle and SentDate are derived or kept only in memory, and the
 * mapper keeps them and the attachment bytes out of the DeliveryLog table.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using BELNOREL;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
   public class DeliveryLogVO : ValueObjectBase, INotifyPropertyChanged,IDeliveryLogVO
   {
      #region NotifyPropertyChanged

      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// IsChange is set before the event is raised, even when there are no subscribers.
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
      private int status;
      /// <summary>
      /// Starts as an empty string, so a new entry has a non-null description until one is
      /// assigned.
      /// </summary>
      private string description = String.Empty;
      private int attachmentID;
      private byte[] attachment;
      private IDeliveryLogBus bus;
      private string statusTitle;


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

      public int Status
      {
         get { return status; }
         set
         {
            status = value;
            NotifyPropertyChanged("Status");
         }
      }

      public string Description
      {
         get { return description; }
         set
         {
            description = value;
            NotifyPropertyChanged("Description");
         }
      }

      public int AttachmentID
      {
         get { return attachmentID; }
         set
         {
            attachmentID = value;
            NotifyPropertyChanged("AttachmentID");
         }
      }

      /// <summary>
      /// The mapper ignores this property, so the bytes are not written with the row; only
      /// AttachmentID is.
      /// </summary>
      public byte[] Attachment
      {
         get { return attachment; }
         set
         {
            attachment = value;
            NotifyPropertyChanged("Attachment");
         }
      }

      public IDeliveryLogBus BussinessObject
      {
         get { return bus; }
         set
         {
            bus = value;
            NotifyPropertyChanged("BussinessObject");
         }
      }

      public override int PrimaryKey
      {
         get
         {
            return this.Id;
         }
      }

      /// <summary>
      /// Computed on each read by passing Status to a new DeliveryStatusEnumManager. It has no
      /// setter and raises no notification when Status changes.
      /// </summary>
      public string StatusTitle
      {
         get
         {
            return new DeliveryStatusEnumManager().GetName(Status);
         }
      }
      /// <summary>
      /// غیر دیتابیسی
      /// </summary>
      public DateTime? SentDate { get; set; }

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
   /// Excludes the change flag, the key alias, the business object, the attachment bytes and the
   /// in-memory members before AutoMap maps the rest to DeliveryLog.
   /// </summary>
   public class DeliveryLogMapper : DapperExtensions.Mapper.ClassMapper<DeliveryLogVO>
   {
      public DeliveryLogMapper()
      {
         Table("DeliveryLog");
         Map(x => x.IsChange).Ignore();
         Map(x => x.BussinessObject).Ignore();
         Map(x => x.PrimaryKey).Ignore();
         Map(x => x.Attachment).Ignore();
         Map(x => x.StatusTitle).Ignore();
         Map(x => x.SentDate).Ignore();
         AutoMap();
      }
   }
}
