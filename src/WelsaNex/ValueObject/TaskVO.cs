/*
 * Describes a scheduled task: title, description, assignee, creator, cron expression, start, end,
 * next and last run dates, and a repeat flag. Unlike the notifying value objects, its setters only
 * store values. Initialize first resets every field through InitializeDefault. It then reads each
 * column by the name of a TaskEnum member through the inherited ReturnValue helper and casts the
 * result to the property's type.
 */
using ChapyarHelper.IBussinessObject;
using System;
using System.Data;

namespace WelsaNex.ValueObject
{
    public class TaskVO : ValueObjectBase, IValueObjectNS.IValueObject
    {
        public TaskVO()
        {
        }
        private Int32 id;
        public Int32 ID { get { return id; } set { id = value; } }
        private String title;
        public String Title { get { return title; } set { title = value; } }
        private String desc;
        public String Desc { get { return desc; } set { desc = value; } }
        private DateTime startDate;
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        private Int32 assignedToUserID;
        public Int32 AssignedToUserID { get { return assignedToUserID; } set { assignedToUserID = value; } }
        private Int32 createUserID;
        public Int32 CreateUserId { get { return createUserID; } set { createUserID = value; } }
        private String cronTab;
        public String CronTab { get { return cronTab; } set { cronTab = value; } }

        private DateTime nextRunDate;
        public DateTime NextRunDate { get { return nextRunDate; } set { nextRunDate = value; } }

        private DateTime? lastRunDate;
        public DateTime? LastRunDate { get { return lastRunDate; } set { lastRunDate = value; } }
        private DateTime endDate;
        public DateTime EndDate { get { return endDate; } set { endDate = value; } }
        private Boolean isRepeatable;
        public Boolean IsRepeatable { get { return isRepeatable; } set { isRepeatable = value; } }

        /// <summary>
        /// Resets everything to neutral values: zeros, empty strings, a null CronTab and
        /// DateTime.MinValue dates. LastRunDate is nullable but is still set to MinValue rather
        /// than null.
        /// </summary>
        public void InitializeDefault()
        {
            ID = 0;
            Title = string.Empty;
            Desc = string.Empty;
            StartDate = new DateTime();
            AssignedToUserID = 0;
            CreateUserId = 0;
            CronTab = null;
            LastRunDate = new DateTime();
            NextRunDate = new DateTime();
            EndDate = new DateTime();
            IsRepeatable = false;
        }
        public void Initialize(DataRow dr)
        {
            // Resetting first means the object keeps no values from an earlier load before the
            // columns are read.
            InitializeDefault();

            // Column names come from TaskEnum member names via ToString, so renaming a member
            // changes which column is read. The type passed with each call is the property's own
            // current type.
            this.ID = (Int32)ReturnValue(dr, ID.GetType(), TaskEnum.id.ToString());
            this.Title = (String)ReturnValue(dr, Title.GetType(), TaskEnum.title.ToString());
            this.Desc = (String)ReturnValue(dr, Desc.GetType(), TaskEnum.desc.ToString());
            this.StartDate = (DateTime)ReturnValue(dr, StartDate.GetType(), TaskEnum.startDate.ToString());
            this.AssignedToUserID = (Int32)ReturnValue(dr, AssignedToUserID.GetType(), TaskEnum.assignedToUserID.ToString());
            this.CreateUserId = (Int32)ReturnValue(dr, CreateUserId.GetType(), TaskEnum.createUserId.ToString());
            // CronTab is null after the reset, so its type is given as typeof(String); calling
            // GetType on it here would throw.
            this.CronTab = (String)ReturnValue(dr, typeof(String), TaskEnum.cronTab.ToString());
            this.EndDate = (DateTime)ReturnValue(dr, EndDate.GetType(), TaskEnum.endDate.ToString());
            this.IsRepeatable = (Boolean)ReturnValue(dr, IsRepeatable.GetType(), TaskEnum.isRepeatable.ToString());
            // Both run dates pass typeof(DateTime) and use a non-nullable cast, so ReturnValue
            // must hand back a DateTime here. LastRunDate then receives it wrapped in its nullable
            // type.
            this.LastRunDate = (DateTime)ReturnValue(dr, typeof(DateTime), TaskEnum.lastRunDate.ToString());
            this.NextRunDate = (DateTime)ReturnValue(dr, typeof(DateTime), TaskEnum.nextRunDate.ToString());

        }

        public override int PrimaryKey
        {
            get
            {
                return this.ID;
            }
        }
    }
}
