/*
 * Wraps a byte array stored under an integer id, along with an in-memory business object. Setters
 * flag IsChange and raise PropertyChanged. BlobMapper binds the class to the table Blobs and
 * excludes IsChange, PrimaryKey and BussinessObject from the mapping before AutoMap.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using DapperExtensions.Mapper;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    public class BlobVO : ValueObjectBase, INotifyPropertyChanged, IBlobVO
    {
        #region Members
        private int id;

        /// <summary>
        /// The setter keeps the reference it is given. Later edits to that array's bytes therefore
        /// neither raise PropertyChanged nor set IsChange; only assigning a new array does.
        /// </summary>
        private byte[] blobValue;

        /// <summary>
        /// Kept only in memory. The mapper ignores it, so a loaded blob has no business object
        /// until one is assigned.
        /// </summary>
        private IBlobBus bus;
        #endregion
        #region Notify Property

        // This method is called by the Set accessor of each property.
        // The CallerMemberName attribute that is applied to the optional propertyName
        // parameter causes the property name of the caller to be substituted as an argument.
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;

            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Properties
        public int Id
        {
            get { return id; }
            set { this.id = value; NotifyPropertyChanged(); }
        }

        public byte[] BlobValue
        {
            get { return blobValue; }
            set { this.blobValue = value; NotifyPropertyChanged(); }
        }

        public IBlobBus BussinessObject
        {
            get { return bus; }
            set { bus = value; NotifyPropertyChanged(); }
        }

        public override int PrimaryKey
        {
            get { return Id; }
        }
        #endregion

        #region Virtual Methods

        public override string ToString()
        {
            // Uses the Dump extension for the text form of the object.
            return this.Dump();
        }


        #endregion
    }

    #region Mapper Class
    public class BlobMapper : ClassMapper<BlobVO>
    {
        public BlobMapper()
        {
            Table("Blobs");

            // These ignores must come before AutoMap so that only Id and BlobValue are treated as
            // columns.
            this.Map(x => x.IsChange).Ignore();
            this.Map(x => x.PrimaryKey).Ignore();
            this.Map(x => x.BussinessObject).Ignore();

            AutoMap();

        }
    }
    #endregion

}
