/*
 * Serves as a base record for process entries, with change tracking: name, priority, owner, color,
 * SMS and email options and a flow id. A new instance starts from InitDefaults. The DataRow
 * constructor then copies each column through ReturnValue straight into the fields, bypassing the
 * setters. Later edits go through data setters that raise PropertyChanged and set IsChange. Column
 * names for loading come from processesEnum member names, apart from the flow id, and PrimaryKey
 * exposes Id.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Drawing;
using BELNOREL;
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.ValueObject
{
    using ChapyarHelper.IBussinessObject;

    public class ProcessVOBase : ValueObjectBase
    {
        #region Declaration

        Int32 id;
        string name = "";
        string description = "";
        Int32 priority;
        Int32 userID;
        bool isDelete;

        string color = "";

        string sms = "";
        bool questionSMS;
        bool activeSMS;
        bool questionEmail;
        bool activeEmail;

        Int32 flowID;
        #endregion

        /// <summary>
        /// Set only through the internal BusinessObject property, and starts as null.
        /// </summary>
        IBusinessObject bus = null;

        #region C'tor
        /// <summary>
        /// Every constructor chain runs this one first, so the fields hold their defaults before a
        /// business object or DataRow is applied.
        /// </summary>
        public ProcessVOBase()
        {
            InitDefaults();
        }
        public ProcessVOBase(IBusinessObject _bus)
            : this()
        {
            // Assigned through a property that does not notify, so attaching the business object
            // does not mark the record changed.
            this.BusinessObject = _bus;
        }

        public ProcessVOBase(IBusinessObject _bus, System.Data.DataRow dr)
            : this(_bus)
        {
            // The boolean result is discarded here, so a null DataRow gives a defaulted record and
            // no error.
            this.InitializeVariables(dr);
        }
        #endregion
        #region InitializeVariables
        public virtual bool InitializeVariables(System.Data.DataRow dr, bool initDetails = true)
        {
            // A null row resets every field to its default and returns false, so callers can tell
            // that nothing was loaded. Any other row returns true once all fields are read.
            if (dr == null)
            {
                InitDefaults();
                return false;
            }

            // Each call passes the current field's runtime type, so the string fields must be
            // non-null at this point; InitDefaults sets them to string.Empty to make sure of that.
            // The result is unboxed with a cast, which throws InvalidCastException unless
            // ReturnValue returns exactly that boxed type, for example an Int32 for Id and not an
            // Int64. Because the fields are written directly, loading raises no PropertyChanged
            // and does not set IsChange.
            id = (Int32)ReturnValue(dr, id.GetType(), processesEnum.ID.ToString());
            // processesEnum.Name.ToString() yields the member name "Name", so renaming an enum
            // member changes the column that is read.
            name = (string)ReturnValue(dr, name.GetType(), processesEnum.Name.ToString());
            description = (string)ReturnValue(dr, this.description.GetType(), processesEnum.Description.ToString());
            priority = (Int32)ReturnValue(dr, priority.GetType(), processesEnum.Priority.ToString());
            userID = (Int32)ReturnValue(dr, userID.GetType(), processesEnum.UserID.ToString());
            isDelete = (bool)ReturnValue(dr, IsDelete.GetType(), processesEnum.IsDelete.ToString());

            // Color here resolves to the string property, not System.Drawing.Color, so the type
            // passed is string.
            color = (string)ReturnValue(dr, Color.GetType(), processesEnum.Color.ToString());
            sms = (string)ReturnValue(dr, Sms.GetType(), processesEnum.SMS.ToString());
            questionSMS = (bool)ReturnValue(dr, QuestionSMS.GetType(), processesEnum.QuestionSMS.ToString());
            activeSMS = (bool)ReturnValue(dr, ActiveSMS.GetType(), processesEnum.ActiveSMS.ToString());
            questionEmail = (bool)ReturnValue(dr, QuestionEmail.GetType(), processesEnum.QuestionEmail.ToString());
            activeEmail = (bool)ReturnValue(dr, ActiveEmail.GetType(), processesEnum.ActiveEmail.ToString());

            // The column name is a literal here. Like the lines above, this one writes the field
            // directly during loading.
            flowID = (Int32)ReturnValue(dr, FlowID.GetType(), "flowID");

            return true;
        }
        #endregion
        #region Dispose
        public void Dispose()
        {

        }
        #endregion

        #region InitDefaults
        /// <summary>
        /// Resets every field. FlowID is written directly, like the other fields.
        /// </summary>
        public override void InitDefaults()
        {
            base.InitDefaults();
            // The object result of GetDefaultValue is unboxed, so it must return a boxed Int32
            // here and a boxed bool for the flags below.
            id = (Int32)GetDefaultValue(id.GetType());
            // Strings get string.Empty instead of a GetDefaultValue result, which keeps them
            // non-null for the GetType calls in InitializeVariables.
            name = string.Empty;
            description = string.Empty;
            priority = (Int32)GetDefaultValue(priority.GetType());
            userID = (Int32)GetDefaultValue(userID.GetType());
            isDelete = (bool)GetDefaultValue(IsDelete.GetType());

            color = string.Empty;

            sms = string.Empty;
            questionSMS = (bool)GetDefaultValue(questionSMS.GetType());
            activeSMS = (bool)GetDefaultValue(activeSMS.GetType());
            questionEmail = (bool)GetDefaultValue(questionEmail.GetType());
            activeEmail = (bool)GetDefaultValue(activeEmail.GetType());

            // Starts at -1, unlike the other ints, which take the result of GetDefaultValue.
            flowID = -1;
        }
        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // The event fires before IsChange is set, so a handler that reads IsChange can still
            // see false. The other value objects here set the flag first.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

            this.IsChange = true;
        }
        #endregion

        /// <summary>
        /// A plain get and set with no notification, so replacing the business object never sets
        /// IsChange.
        /// </summary>
        internal IBusinessObject BusinessObject
        {
            get { return bus; }
            set { bus = value; }
        }

        #region PropertyDefinition

        #region Id

        public Int32 Id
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
        #region Name

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
                NotifyPropertyChanged("Name");
            }
        }
        #endregion
        #region Description

        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
                NotifyPropertyChanged("Description");
            }
        }
        #endregion
        #region Priority

        public int Priority
        {
            get
            {
                return priority;
            }

            set
            {
                priority = value;
                NotifyPropertyChanged("Priority");
            }
        }
        #endregion
        #region UserID

        public Int32 UserID
        {
            get
            {
                return userID;
            }

            set
            {
                userID = value;
                NotifyPropertyChanged("UserID");
            }
        }
        #endregion
        #region IsDelete

        public bool IsDelete
        {
            get
            {
                return isDelete;
            }

            set
            {
                isDelete = value;
                NotifyPropertyChanged("IsDelete");
            }
        }
        #endregion

        #region Color

        public string Color
        {
            get
            {
                return color;
            }

            set
            {
                color = value;
                NotifyPropertyChanged("Color");
            }
        }
        
        #region RealColor
        public Color RealColor
        {
            // Parsed from the Color string by ColorTranslator.FromHtml on every read; for example
            // "#FF0000" gives red. An empty string, the default, gives Color.Empty, and text that
            // FromHtml cannot parse makes the getter throw.
            get { return ColorTranslator.FromHtml(this.Color); }
        }
        #endregion

        #endregion

        #region SMS

        public string Sms
        {
            get
            {
                return sms;
            }

            set
            {
                sms = value;
                NotifyPropertyChanged("Sms");
            }
        }
        #endregion
        #region QuestionSMS

        public bool QuestionSMS
        {
            get
            {
                return questionSMS;
            }

            set
            {
                questionSMS = value;
                NotifyPropertyChanged("QuestionSMS");
            }
        }
        #endregion
        #region ActiveSMS

        public bool ActiveSMS
        {
            get
            {
                return activeSMS;
            }

            set
            {
                activeSMS = value;
                NotifyPropertyChanged("ActiveSMS");
            }
        }
        #endregion
        #region QuestionEmail

        public bool QuestionEmail
        {
            get
            {
                return questionEmail;
            }

            set
            {
                questionEmail = value;
                NotifyPropertyChanged("QuestionEmail");
            }
        }
        #endregion
        #region ActiveEmail

        public bool ActiveEmail
        {
            get
            {
                return activeEmail;
            }

            set
            {
                activeEmail = value;
                NotifyPropertyChanged("ActiveEmail");
            }
        }
        #endregion

        #region FlowID
        /// <summary>
        /// The setter notifies and marks the record changed.
        /// </summary>
        public Int32 FlowID
        {
            get { return flowID; }
            set
            {
                flowID = value;
                NotifyPropertyChanged("FlowID");
            }
        }
        #endregion

        #endregion

        #region PrimaryKey
        /// <summary>
        /// A read-only mirror of Id. There is no setter, so changing the key means setting Id.
        /// </summary>
        public override int PrimaryKey
        {
            get { return this.Id; }
        }
        #endregion
    }
}
