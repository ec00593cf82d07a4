/*
 * Represents one mobile number of a person, linked by PersonID and flagged by Main, as a
 * change-tracked record. Each setter stores the value, sets IsChange and raises PropertyChanged.
 * PersonSMSMobilesMapper maps its properties by name and skips IsChange and PrimaryKey, which just
 * returns Id.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL;

namespace WelsaNex.ValueObject
{
    public class PersonSMSMobilesVO : ValueObjectBase, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets IsChange before raising the event, so handlers see the record already marked as
        /// changed.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            this.IsChange = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Declaration

        int id;
        /// <summary>
        /// Null until set, since the field has no initializer.
        /// </summary>
        string mobile;
        int personID;
        bool main;

        #endregion


        #region PropertyDefinition
        #region Id
        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
                NotifyPropertyChanged("Id");
            }
        }
        #endregion
        #region Mobile
        public string Mobile
        {
            get
            {
                return mobile;
            }

            set
            {
                mobile = value;
                NotifyPropertyChanged("Mobile");
            }
        }
        #endregion
        #region PersonID
        public int PersonID
        {
            get
            {
                return personID;
            }

            set
            {
                personID = value;
                NotifyPropertyChanged("PersonID");
            }
        }
        #endregion
        #region IsMain
        /// <summary>
        /// The property is named Main, and that name, not the region label, is the column name the
        /// mapper uses.
        /// </summary>
        public bool Main
        {
            get
            {
                return main;
            }

            set
            {
                main = value;
                NotifyPropertyChanged("Main");
            }
        }
        #endregion
        #endregion


        #region PrimaryKey
        /// <summary>
        /// A read-only mirror of Id. The mapper ignores it so it is not written as a second column.
        /// </summary>
        public override int PrimaryKey
        {
            get { return this.Id; }
        }
        #endregion
    }
}
