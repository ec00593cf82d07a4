/*
 * Holds two models. tablesEnumVO is a row of the tablesEnum table, with a title, a string value
 * and the enum name it belongs to, and is mapped through tablesEnumMapper. TablesNameVO carries a
 * table's catalog, schema, name and type, and its property names match the columns of the standard
 * INFORMATION_SCHEMA.TABLES view. Both classes flag themselves as changed and raise
 * PropertyChanged in every setter.
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL;
using DapperExtensions.Mapper;
using System;
using System.ComponentModel;

namespace WelsaNex.ValueObject
{
    public class tablesEnumVO : ValueObjectBase, INotifyPropertyChanged, IValueObjectNS.ItablesEnumVO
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
        private String title = String.Empty;

        public String Title
        {
            get { return title; }
            set { title = value; NotifyPropertyChanged("Title"); }
        }
        /// <summary>
        /// The field is named value, so the setter must write this.value; a bare value there would
        /// refer to the setter's parameter and assign it to itself.
        /// </summary>
        private String value = String.Empty;

        public String Value
        {
            get { return value; }
            set { this.value = value; NotifyPropertyChanged("Value"); }
        }
        /// <summary>
        /// Title, Value and EnumName start as empty strings, so a new instance exposes no null for
        /// them until null is assigned.
        /// </summary>
        private String enumName = String.Empty;

        public String EnumName
        {
            get { return enumName; }
            set { enumName = value; NotifyPropertyChanged("EnumName"); }
        }
        private ItablesEnumBus bus;
        public ItablesEnumBus BussinessObject
        {
            get { return bus; }
            set { bus = value; NotifyPropertyChanged("BussinessObject"); }
        }
        public override int PrimaryKey
        {
            get
            {
                return this.Id;
            }
        }
        public override String ToString()
        {
            return this.Dump();
        }
    }
    public class tablesEnumMapper : ClassMapper<tablesEnumVO>
    {
        /// <summary>
        /// The table name is set explicitly because it differs from the class name. Ignoring the
        /// three non-column members before AutoMap keeps them out of the generated SQL.
        /// </summary>
        public tablesEnumMapper()
        {
            Table("tablesEnum");
            Map(x => x.BussinessObject).Ignore();
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            AutoMap();
        }
    }
    public class TablesNameVO : ValueObjectBase, INotifyPropertyChanged
    {
        private String table_Catalog;
        private String table_Schema;
        private String table_Name;
        private String table_Type;
        /// <summary>
        /// Always returns 0, so every instance reports the same key; the class has no identifying
        /// field.
        /// </summary>
        public override int PrimaryKey
        {
            get { return 0; }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The dirty flag is set before subscribers are notified, in the same order as in
        /// tablesEnumVO.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            base.IsChange = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public String Table_Catalog
        {
            get { return table_Catalog; }
            set { table_Catalog = value; NotifyPropertyChanged("Table_Catalog"); }
        }
        public String Table_Schema
        {
            get { return table_Schema; }
            set { table_Schema = value; NotifyPropertyChanged("Table_Schema"); }
        }
        public String Table_Name
        {
            get { return table_Name; }
            set { table_Name = value; NotifyPropertyChanged("Table_Name"); }
        }
        public String Table_Type
        {
            get { return table_Type; }
            set { table_Type = value; NotifyPropertyChanged("Table_Type"); }
        }
    }
}
