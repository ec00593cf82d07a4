/*
 * Describes one action row with its title, form, method, input JSON, shortcut key and report id,
 * plus a priority and a business object that exist only in memory. Every setter flags IsChange and
 * raises PropertyChanged. ActionMapper binds the class to the table Action and keeps IsChange,
 * PrimaryKey, BussinessObject and Priority out of the mapping. The class can also be cloned and
 * used as a priority item.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using DapperExtensions.Mapper;
using PriorityHandler;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    public class ActionVO : ValueObjectBase, INotifyPropertyChanged, IActionVO, ICloneable, IPriorityItem
    {
        #region Members
        private int id;

        private string title = string.Empty;

        private string formName = string.Empty;

        private string inputJson = string.Empty;

        private string methodName = string.Empty;

        private string shortcutKey = string.Empty;

        private int priority = 0;

        private int reportSpId = 0;

        /// <summary>
        /// Holds the business object reference. The mapper ignores it, so it is never loaded from
        /// or saved to the table.
        /// </summary>
        private IActionBus bus;
        #endregion
        #region Notify Property

        // This method is called by the Set accessor of each property.
        // The CallerMemberName attribute that is applied to the optional propertyName
        // parameter causes the property name of the caller to be substituted as an argument.
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsChange is set before the event and whether or not anyone is subscribed. As a result,
        /// any assignment, even of an equal value, marks the object as changed.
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

        public string Title
        {
            get { return title; }
            set { this.title = value; NotifyPropertyChanged(); }
        }

        public string FormName
        {
            get { return formName; }
            set { this.formName = value; NotifyPropertyChanged(); }
        }

        public String InputJson
        {
            get { return inputJson; }
            set { this.inputJson = value; NotifyPropertyChanged(); }
        }

        public string MethodName
        {
            get { return methodName; }
            set { this.methodName = value; NotifyPropertyChanged(); }
        }

        public string ShortcutKey
        {
            get { return shortcutKey; }
            set { this.shortcutKey = value; NotifyPropertyChanged(); }
        }

        public int ReportSpID
        {
            get { return reportSpId; }
            set { this.reportSpId = value; NotifyPropertyChanged(); }
        }

        public IActionBus BussinessObject
        {
            get { return bus; }
            set { bus = value; NotifyPropertyChanged(); }
        }

        public override int PrimaryKey
        {
            get { return Id; }
        }

        /// <summary>
        /// زمانی مهم است که در دسترسی ها همین آیتم فلگ بخورد سپس هر چیز دیگر غیرفعال شود
        /// مثلا می خواهیم در بخش گزارشات همه چیز غیر فعال باشد به غیر همین گزارشات
        /// </summary>
        public int Priority
        {
            // The mapper ignores Priority, so it always starts at 0 after loading and must be set
            // in code.
            get { return priority; }
            set { this.priority = value; NotifyPropertyChanged(); }
        }


        #endregion

        #region Virtual Methods

        /// <summary>
        /// Delegates to the Dump extension instead of returning the type name.
        /// </summary>
        public override string ToString()
        {
            return this.Dump();
        }

        public object Clone()
        {
            // MemberwiseClone is a shallow copy. The clone shares the same bus instance and the
            // same PropertyChanged subscribers as the original, so handlers attached to the
            // original also hear the clone's changes.
            return this.MemberwiseClone() as ActionVO;
        }

        #endregion
    }

    #region Mapper Class
    public class ActionMapper : ClassMapper<ActionVO>
    {
        public ActionMapper()
        {
            // The four Ignore calls come before AutoMap so that AutoMap skips those members and
            // maps only the persisted properties.
            Table("Action");

            this.Map(x => x.IsChange).Ignore();
            this.Map(x => x.PrimaryKey).Ignore();
            this.Map(x => x.BussinessObject).Ignore();
            this.Map(x => x.Priority).Ignore();

            AutoMap();

        }
    }
    #endregion

}
