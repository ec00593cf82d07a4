/*
 * Holds one log entry: id, log type, session guid, referenced id and type, a method signature text
 * and a timestamp, plus a business object reference. Setters mark the base IsChange flag and raise
 * PropertyChanged the same way DeviceVO does. userAuditLogMapper persists the entry to the
 * userAuditLog table, which reads MethodSignature through its length-capping getter.
 */
using System;
using WelsaNex.IValueObjectNS;
using System.ComponentModel;
using ChapyarHelper.IBussinessObject;

namespace WelsaNex.ValueObject
{
    public class userAuditLogVO : ValueObjectBase , INotifyPropertyChanged, IuserAuditLogVO 
    {
        private int id;
        private int logType;
        private Guid sessionID = Guid.Empty;
        private int refID;
        private int refType;
        private string methodSignature = string.Empty;
        private DateTime dateTime;
        private IuserAuditLogBus bus;

        //Apply INotifyPropertyChanged implementation pattern

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsChange goes through the base SetProperty first, then this class's own event fires with
        /// an empty name.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName = "")
        {
            // to track the changed stats 
            IsChange = true;
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
       
        public int Id
        {
            get { return id; }
            set
            {
                id = value;

                NotifyPropertyChanged();

            }
        }

        public int LogType
        {
            get { return logType; }
            set{logType=value;
            NotifyPropertyChanged();
            }
        }

        public Guid SessionID
        {
            get { return sessionID; }
            set { sessionID = value; NotifyPropertyChanged(); }
        }

        public int RefID
        {
            get { return refID; }
            set { refID = value;
            NotifyPropertyChanged();
            }
        }

        public int RefType
        {
            get { return refType; }
            set { refType = value; NotifyPropertyChanged(); }
        }

     

        /// <summary>
        /// Text over 2000 characters is cut to its first 1990 and given a three-dot suffix, so a
        /// 2500-character value reads back as 1993 characters while the field keeps the full text.
        /// </summary>
        public string MethodSignature
        {
            get {
                //we use this to pervent sql errors
                if (methodSignature.Length > 2000)
                {
                    return (methodSignature.Substring(0, 2000 - 10) + "...");
                }
                else
                    return methodSignature;
            }
            // Unlike the other setters, this one raises no PropertyChanged and leaves IsChange as
            // it was.
            set { methodSignature = value; }
        }

        public DateTime DateTime
        {
            get { return dateTime; }

            set { dateTime = value; NotifyPropertyChanged(); }
        }

        public IuserAuditLogBus BussinessObject
        {
            get { return bus; }

            set { bus = value; NotifyPropertyChanged(); }
        }
        public override int PrimaryKey
        {
            get { return this.Id; }
        }
    }
}
