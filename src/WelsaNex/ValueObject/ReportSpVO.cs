/*
 * Holds one ReportSp row as a change-tracked object mapped for DapperExtensions: the script text,
 * two JSON strings for filters and settings, and MenuId and TypeId. Each setter calls
 * NotifyPropertyChanged, which sets IsChange and raises PropertyChanged. Unlike the other value
 * objects it carries no business object, so its mapper ignores only IsChange and PrimaryKey.
 */
using DapperExtensions.Mapper;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// A report the user defines: its script, filters and settings, and the menu that opens it; its table is ReportSp.
    /// </summary>
    public class ReportSpVO : ValueObjectBase, INotifyPropertyChanged, IReportSpVO
    {
        int id;
        public int Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }

        string script;
        public string Script { get { return script; } set { script = value; NotifyPropertyChanged(); } }

        string filterJson;
        public string FilterJson { get { return filterJson; } set { filterJson = value; NotifyPropertyChanged(); } }

        string reportSettingJson;
        public string ReportSettingJson { get { return reportSettingJson; } set { reportSettingJson = value; NotifyPropertyChanged(); } }

        int menuId;
        public int MenuId { get { return menuId; } set { menuId = value; NotifyPropertyChanged(); } }

        int typeId;
        public int TypeId { get { return typeId; } set { typeId = value; NotifyPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// PrimaryKey exposes Id to the base class, and the mapper ignores it, so it never becomes
        /// a column.
        /// </summary>
        public override int PrimaryKey { get { return this.Id; } }
    }

    public class ReportSpMapper : ClassMapper<ReportSpVO>
    {
        public ReportSpMapper()
        {
            Table("ReportSp");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            // AutoMap skips the two members already ignored and maps the remaining six properties,
            // with Id as the key.
            AutoMap();
        }
    }
}
