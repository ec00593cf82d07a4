/*
 * Carries one MIME type row with title, MIME type string, extension and an active flag. Each
 * setter marks the object changed and raises PropertyChanged. MimeTypeMapper maps the class to the
 * MimeType table and leaves out the change flag, the key property and the business object.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL;
using DapperExtensions.Mapper;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    public class MimeTypeVO : ValueObjectBase, INotifyPropertyChanged, IMimeTypeVO
    {
        #region Event
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets IsChange on each assignment, even of an unchanged value, before raising
        /// PropertyChanged.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
         private int id;
        public int Id
        {
            get { return id; }
            set { id = value; NotifyPropertyChanged("Id"); }
        }
         /// <summary>
         /// Title and MimeType start as empty strings, while Extension starts null.
         /// </summary>
         private string title = string.Empty;
        public string Title
        {
            get { return title; }
            set { title = value; NotifyPropertyChanged("Title"); }
        }
         private string mimeType = string.Empty;
        public string MimeType
        {
            get { return mimeType; }
            set { mimeType = value; NotifyPropertyChanged("MimeType"); }
        }
         private bool isActive;
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; NotifyPropertyChanged("IsActive"); }
        }
         private IMimeTypeBus bus;
         public IMimeTypeBus BussinessObject
         {
             get { return bus; }
             set { bus = value; NotifyPropertyChanged("BussinessObject"); }
         }
        public override int PrimaryKey
        {
            get { return Id; }
        }

         /// <summary>
         /// Declared after PrimaryKey but still mapped as a column, since the mapper does not
         /// ignore it.
         /// </summary>
         private string extension;
         public string Extension
         {
             get { return extension; }
             set { extension = value; NotifyPropertyChanged("Extension"); }
         }
        public override string ToString()
        {
            return this.Dump();
        }


   }

    public class MimeTypeMapper : ClassMapper<MimeTypeVO>
    {
        public MimeTypeMapper()
        {
            Table("MimeType");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
    }
}
