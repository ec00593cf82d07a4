/*
 * Keeps a name, a memo and an entry date under an integer id. Each setter flags IsChange and
 * raises PropertyChanged. AppNameMapper binds the class to the table banks and leaves IsChange and
 * PrimaryKey out before AutoMap maps the other properties.
 */
using DapperExtensions.Mapper;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
    public class AppNameVO : ValueObjectBase, INotifyPropertyChanged
    {
        #region Members
        private int id;

        private string name;

        private string memo;

        /// <summary>
        /// The date stays at DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime entryDate;
        #endregion

        #region Notify Property

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter goes through here, so any assignment marks the object changed, even with an
        /// equal value.
        /// </summary>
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

        public string Name
        {
            get { return name; }
            set { this.name = value; NotifyPropertyChanged(); }
        }

        public string Memo
        {
            get { return memo; }
            set { this.memo = value; NotifyPropertyChanged(); }
        }

        public DateTime EntryDate
        {
            get { return entryDate; }
            set { this.entryDate = value; NotifyPropertyChanged(); }
        }

        public override int PrimaryKey
        {
            get
            {
                return this.Id;
            }
        }
        #endregion
    }

    #region Mapper Class
    public class AppNameMapper : ClassMapper<AppNameVO>
    {
        public AppNameMapper()
        {
            Table("banks");

            this.Map(x => x.IsChange).Ignore();
            // PrimaryKey is ignored because it only returns Id, which AutoMap already maps as its
            // own column.
            this.Map(x => x.PrimaryKey).Ignore();

            AutoMap();

        }
    }
    #endregion

}
