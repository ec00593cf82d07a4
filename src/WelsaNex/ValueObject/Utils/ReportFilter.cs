/*
 * Holds the settings of one report parameter as plain strings, flags and an integer priority. Each
 * backed property stores its value and then calls NotifyPropertyChanged, which uses
 * CallerMemberName to raise PropertyChanged with that property's name. No change flag is kept,
 * unlike the value objects, so only event subscribers learn of edits.
 */
using PriorityHandler;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject.Utils
{
    /// <summary>
    /// One report parameter. It can be ordered through IPriorityItem and copied through Clone.
    /// </summary>
    public class ReportFilter : IPriorityItem ,ICloneable , INotifyPropertyChanged
    {
        string name;
        string title;
        string type;
        /// <summary>
        /// Backs DataSourceScript; the field name differs from the property name.
        /// </summary>
        string script;
        string displayMember;
        string valueMember;
        int priority;
        string descriptions;

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
                // The event fires after the field is set, so handlers read the new value. There is
                // no equality check, so assigning the same value still raises it.
                NotifyPropertyChanged();
            }
        }

        public string Title
        {
            get
            {
                return title;
            }

            set
            {
                title = value;
                NotifyPropertyChanged();    
            }
        }

        public string Descriptions
        {
            get
            {
                return descriptions;
            }

            set
            {
                descriptions = value;
                NotifyPropertyChanged();    
            }
        }
        
        public string Type
        {
            get
            {
                return type;
            }

            set
            {
                type = value;
                NotifyPropertyChanged();
            }
        }
        public string DataSourceScript
        {
            get
            {
                return script;
            }

            set
            {
                script = value;
                NotifyPropertyChanged();    
            }
        }
        public string DisplayMember
        {
            get
            {
                return displayMember;
            }

            set
            {
                displayMember = value;
                NotifyPropertyChanged();
            }
        }
        public string ValueMember
        {
            get
            {
                return valueMember;
            }

            set
            {
                valueMember = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// DefaultValue, ShowTime and IsRequired are auto-properties and raise no PropertyChanged,
        /// unlike the other members.
        /// </summary>
        public string DefaultValue { get; set; }

        public bool ShowTime { get; set; }

        public bool IsRequired { get; set; }

        /// <summary>
        /// Any int is accepted, including negative and duplicate values; nothing here checks the
        /// range.
        /// </summary>
        public int Priority
        {
            get
            {
                return priority;
            }

            set
            {
                priority = value;
                NotifyPropertyChanged();
            }
        }

        #region Notify Property Changed
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers, the null-conditional call skips the invoke, so setters work on a
        /// filter nobody listens to.
        /// </summary>
        void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Makes a shallow copy. All fields are strings or values, so the copy shares nothing
        /// mutable, but PropertyChanged subscribers are copied along with it.
        /// </summary>
        public object Clone()
        {
            // The result is typed as object, so callers must cast it back to ReportFilter to use
            // its properties.
            return this.MemberwiseClone() as ReportFilter;
        }
    }
}
