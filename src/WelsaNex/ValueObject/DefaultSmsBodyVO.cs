/*
 * Holds one stored SMS text with its title, dates, GUID, pattern type and checksum. Setters flag
 * IsChange and raise PropertyChanged with the name they pass explicitly. PatternName and
 * IsReadonly are worked out from other properties on each read. IsReadonly checks Body against
 * Checksum through SmsPatternTools.
 */
using BELNOREL;
using BELNOREL.Enums;
using BELNOREL.Tools.WebTools;
using System;
using System.ComponentModel;

namespace WelsaNex.ValueObject
{
    public class DefaultSmsBodyVO : ValueObjectBase, INotifyPropertyChanged
    {
        #region Private Variables

        private int _id;
        private string _title;
        private string _body;
        private DateTime _entryDate;
        private DateTime _modifyDate;
        private Guid _guid;
        private SmsPatternTypes _patternTypes;
        private string _checksum;

        #endregion

        public DefaultSmsBodyVO() { }

        #region Properties

        /// <summary>
        /// شماره
        /// </summary>
        public int Id
        {
            get => this._id;
            set
            {
                this._id = value;
                // The name is passed explicitly because NotifyPropertyChanged here has no
                // CallerMemberName. A call without an argument would raise the event with an empty
                // name.
                this.NotifyPropertyChanged(nameof(this.Id));
            }
        }

        /// <summary>
        /// عنوان
        /// </summary>
        public string Title
        {
            get => this._title;
            set
            {
                this._title = value;
                this.NotifyPropertyChanged(nameof(this.Title));
            }
        }

        /// <summary>
        /// متن
        /// </summary>
        public string Body
        {
            get => this._body;
            set
            {
                // A null or empty value is ignored. The old text stays, no event fires and
                // IsChange is not set. Example: with Body = "abc", assigning "" leaves "abc". The
                // field is null until the first non-empty assignment.
                if (!String.IsNullOrEmpty(value))
                {
                    this._body = value;
                    this.NotifyPropertyChanged(nameof(this.Body));
                }
            }
        }

        /// <summary>
        /// تاریخ ثبت
        /// </summary>
        public DateTime EntryDate
        {
            get => this._entryDate;
            set
            {
                this._entryDate = value;
                this.NotifyPropertyChanged(nameof(this.EntryDate));
            }
        }

        /// <summary>
        /// تاریخ آخرین اصلاح
        /// </summary>
        public DateTime ModifyDate
        {
            get => this._modifyDate;
            set
            {
                this._modifyDate = value;
                this.NotifyPropertyChanged(nameof(this.ModifyDate));
            }
        }

        /// <summary>
        /// شماره یکتا
        /// </summary>
        public Guid Guid
        {
            get => this._guid;
            set
            {
                this._guid = value;
                this.NotifyPropertyChanged(nameof(this.Guid));
            }
        }

        /// <summary>
        /// نوع متن پیام
        /// </summary>
        public SmsPatternTypes PatternType
        {
            get => this._patternTypes;
            set
            {
                this._patternTypes = value;
                this.NotifyPropertyChanged(nameof(this.PatternType));
            }
        }

        /// <summary>
        /// نام متن پیام
        /// </summary>
        public string PatternName => SmsPatternTypesNames.GetSmsPatternName(this.PatternType);

        /// <summary>
        /// چکسام
        /// </summary>
        public string Checksum
        {
            get => this._checksum;
            set
            {
                this._checksum = value;
                this.NotifyPropertyChanged(nameof(this.Checksum));
            }
        }

        /// <summary>
        /// برای بررسی اینکه متن پیامک فعلی نباید تغییر کند
        /// </summary>
        public bool IsReadonly
        {
            get
            {
                // Both Body and Checksum must be non-empty before the pattern is checked.
                // Otherwise the result is false without calling PatternIsValid. The value is
                // recomputed on every read and never announced through PropertyChanged.
                if (!String.IsNullOrEmpty(this.Body) && !String.IsNullOrEmpty(this.Checksum))
                {
                    return SmsPatternTools.PatternIsValid(this.Body, this.Checksum);
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

        #region ValueObject
        /// <summary>
        /// The key mirrors Id.
        /// </summary>
        public override int PrimaryKey => this.Id;
        #endregion

        #region INotifyPropertyChanged member

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Marks the object changed before the event is raised, whether or not a handler is
        /// attached.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName = "")
        {
            this.IsChange = true;
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
