/*
 * Carries one menu row with title, form name, JSON input and settings, priority, level, permission
 * and parent ids, and an icon. Each setter marks the object changed and raises PropertyChanged.
 * MenuMapper maps the class to the Menu table and leaves out the change flag, the key property and
 * the attached business object.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL;
using DapperExtensions.Mapper;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    public class MenuVO : ValueObjectBase, INotifyPropertyChanged, IMenuVO
    {
        #region Event
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs on every assignment, so IsChange turns true even when a setter receives the value
        /// already held.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
         private int id;
        public int Id
        {
            get { return id; }
            set { id = value; NotifyPropertyChanged("Id"); }
        }
         private string title = string.Empty;
        public string Title
        {
            get { return title; }
            set { title = value; NotifyPropertyChanged("Title"); }
        }
        private string formName = string.Empty;
        public string FormName
        {
            get { return formName; }
            set { formName = value; NotifyPropertyChanged("FormName"); }
        }
        /// <summary>
        /// Title, FormName and InputJson start as empty strings, but SettingJson starts null until
        /// assigned.
        /// </summary>
        private string inputJson = string.Empty;
        public string InputJson
        {
            get { return inputJson; }
            set { inputJson = value; NotifyPropertyChanged("InputJson"); }
        }
         private string settingJson;
        public string SettingJson
        {
            get { return settingJson; }
            set { settingJson = value; NotifyPropertyChanged("SettingJson"); }
        }
         private int priority;
        public int Priority
        {
            get { return priority; }
            set { priority = value; NotifyPropertyChanged("Priority"); }
        }
         private int level;
        public int Level
        {
            get { return level; }
            set { level = value; NotifyPropertyChanged("Level"); }
        }
         private int permissionId;
        public int PermissionId
        {
            get { return permissionId; }
            set { permissionId = value; NotifyPropertyChanged("PermissionId"); }
        }
         private int parentId;
        public int ParentId
        {
            get { return parentId; }
            set { parentId = value; NotifyPropertyChanged("ParentId"); }
        }
         /// <summary>
         /// The setter keeps the array reference passed in, so later edits to that array show
         /// through Icon with no notification.
         /// </summary>
         private byte[] icon;
        public byte[] Icon
        {
            get { return icon; }
            set { icon = value; NotifyPropertyChanged("Icon"); }
        }
         /// <summary>
         /// The mapper ignores this property so AutoMap does not treat it as a column; assigning it
         /// still sets IsChange.
         /// </summary>
         private IMenuBus bus;
         public IMenuBus BussinessObject
         {
             get { return bus; }
             set { bus = value; NotifyPropertyChanged("BussinessObject"); }
         }
        public override int PrimaryKey
        {
            get { return Id; }
        }
        public override string ToString()
        {
            // Dump is an extension from BELNOREL used for readable debug output.
            return this.Dump();
        }


   }

    public class MenuMapper : ClassMapper<MenuVO>
    {
        /// <summary>
        /// Ignores must precede AutoMap, which skips already configured properties; every other
        /// public property becomes a Menu column.
        /// </summary>
        public MenuMapper()
        {
            Table("Menu");
            Map(x => x.IsChange).Ignore();
            Map(x => x.BussinessObject).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            AutoMap();
        }
    }
}
