/*
 * Holds one person's e-mail row as a bindable record. Each of its four setters stores the value
 * and then calls NotifyPropertyChanged, which sets the inherited IsChange flag and raises
 * PropertyChanged with the property name. PrimaryKey hands Id to the base class.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// Bindable e-mail record for a person. Main marks the person's main address.
    /// </summary>
    public class PersonEmailsVO : ValueObjectBase, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The change flag is raised before listeners are notified.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            this.IsChange = true;
            // When no handler is attached the event is skipped, but IsChange is already set, so
            // writes nobody listens to still mark the record changed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Declaration

        int id;
        /// <summary>
        /// Starts as null rather than "", so Email reads null until it is assigned.
        /// </summary>
        string email;
        bool main;

        #endregion

        #region Private properties
        /// <summary>
        /// Despite the region name, this field is exposed publicly through PersonID.
        /// </summary>
        int personID;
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
                // The old value is not compared, so assigning the same Id again still fires the
                // event and sets IsChange.
                NotifyPropertyChanged("Id");
            }
        }
        #endregion
        #region Email
        public string Email
        {
            get
            {
                return email;
            }

            set
            {
                email = value;
                NotifyPropertyChanged("Email");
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
        /// The "main" flag. Nothing here makes sure that only one e-mail per person has it.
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
        public override int PrimaryKey
        {
            // Read-only mirror of Id, so changing Id changes the key.
            get { return this.Id; }
        }
        #endregion
    }
}
