/*
 * Represents one TaskLog row that records a run of the task identified by TaskID, with its run
 * date and detail text. Setters flag the object as changed and raise PropertyChanged, and
 * TaskLogMapper binds the class to the TaskLog table for DapperExtensions.
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL;
using DapperExtensions.Mapper;
using System;
using System.ComponentModel;

namespace WelsaNex.ValueObject
{
    public class TaskLogVO : ValueObjectBase, INotifyPropertyChanged, IValueObjectNS.ITaskLogVO
    {
        private int id;
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            base.IsChange = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public int Id
        {
            get { return id; }
            set { id = value; NotifyPropertyChanged("Id"); }
        }
        private int taskID;
        public int TaskID
        {
            get { return taskID; }
            set { taskID = value; NotifyPropertyChanged("TaskID"); }
        }
        private DateTime runDate;
        public DateTime RunDate
        {
            get { return runDate; }
            set { runDate = value; NotifyPropertyChanged("RunDate"); }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so a new log entry has a non-null Detail
        /// until some other value is assigned.
        /// </summary>
        private String detail = String.Empty;
        public String Detail
        {
            get { return detail; }
            set { detail = value; NotifyPropertyChanged("Detail"); }
        }
        private ITaskLogBus bus;
        public ITaskLogBus BussinessObject
        {
            get { return bus; }
            set { bus = value; NotifyPropertyChanged("BussinessObject"); }
        }
        public override int PrimaryKey { get { return this.Id; } }
        public override String ToString()
        {
            return this.Dump();
        }
    }
    public class TaskLogMapper : ClassMapper<TaskLogVO>
    {
        /// <summary>
        /// BussinessObject, IsChange and PrimaryKey are excluded before AutoMap runs, so only the
        /// row's data properties, including Id, are mapped as columns.
        /// </summary>
        public TaskLogMapper()
        {
            Table("TaskLog");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
    }
}
