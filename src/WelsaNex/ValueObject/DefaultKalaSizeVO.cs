/*
 * Holds one row of the defaultKalaSize table and its Dapper mapping. Each property setter stores
 * its field and then calls NotifyPropertyChanged, which sets the IsChange flag and raises
 * PropertyChanged with the property's own name. PrimaryKey exposes the long ID as an int.
 * DefaultKalaSizeMapper binds the class to the table, leaving out only IsChange and PrimaryKey.
 */
using System;
using BELNOREL;
using WelsaNex.IValueObjectNS;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL.ExceptionHandling;
using DapperExtensions.Mapper;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;

namespace WelsaNex.ValueObject
{
   /// <summary>
   /// Default size preset for a stock item; width, height and quantity, with IS_CM giving the unit.
   /// </summary>
   public class DefaultKalaSizeVO : ValueObjectBase, INotifyPropertyChanged
   {
      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Setters pass their property name explicitly, so the CallerMemberName default is never
      /// used. Any assignment sets IsChange, even one that writes the value already stored.
      /// </summary>
      private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
      {
         IsChange = true;
         if (PropertyChanged != null)
         {
            PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
         }
      }
      #region Private fields
      private long id;
      private long kalaID;
      private decimal width;
      private decimal height;
      private bool isCM;
      private decimal qty;
      /// <summary>
      /// Until ENTRY_DATE is assigned, this keeps the DateTime default, DateTime.MinValue.
      /// </summary>
      private DateTime entryDate;
      private string name;
      /// <summary>
      /// This field backs KALATYPE. The mapper reads property names, so the column is KALATYPE, not
      /// this field's name.
      /// </summary>
      private int deKalaType;
      #endregion

      #region Properties

      /// <summary>
      /// ID is a long, but PrimaryKey hands it on narrowed to int.
      /// </summary>
      public long ID
      {
         get { return id; }
         set
         {
            id = value;
            NotifyPropertyChanged("ID");
         }
      }

      public long KALA_ID
      {
         get { return kalaID; }
         set
         {
            kalaID = value;
            NotifyPropertyChanged("KALA_ID");
         }
      }

      public decimal WIDTH
      {
         get { return width; }
         set
         {
            width = value;
            NotifyPropertyChanged("WIDTH");
         }
      }

      public decimal HEIGHT
      {
         get { return height; }
         set
         {
            height = value;
            NotifyPropertyChanged("HEIGHT");
         }
      }

      public bool IS_CM
      {
         get { return isCM; }
         set
         {
            isCM = value;
            NotifyPropertyChanged("IS_CM");
         }
      }

      public decimal QTY
      {
         get { return qty; }
         set
         {
            qty = value;
            NotifyPropertyChanged("QTY");
         }
      }

      public DateTime ENTRY_DATE
      {
         get { return entryDate; }
         set
         {
            entryDate = value;
            NotifyPropertyChanged("ENTRY_DATE");
         }
      }

      public string NAME
      {
         get { return name; }
         set
         {
            name = value;
            NotifyPropertyChanged("NAME");
         }
      }

      public int KALATYPE
      {
         get { return deKalaType; }
         set
         {
            deKalaType = value;
            NotifyPropertyChanged("KALATYPE");
         }
      }


      #endregion

      /// <summary>
      /// The narrowing cast from long wraps silently, with no exception, for ids above int.MaxValue
      /// in an unchecked context.
      /// </summary>
      public override int PrimaryKey
      {
         get
         {
            return (int)this.ID;
         }
      }

   }

   public class DefaultKalaSizeMapper : ClassMapper<DefaultKalaSizeVO>
   {
      public DefaultKalaSizeMapper()
      {
         // Only the change flag and key are ignored, so every other property, NAME included, must
         // exist as a column.
         Table("defaultKalaSize");
         Map(x => x.IsChange).Ignore();
         Map(x => x.PrimaryKey).Ignore();
         // AutoMap runs last so it adds only the properties not already marked ignored above.
         // Calling it first would map IsChange and PrimaryKey as columns.
         AutoMap();
      }
   }

}
