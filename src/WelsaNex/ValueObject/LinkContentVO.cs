/*
 * Holds one LinkContent row whose setters mark the object as changed and raise PropertyChanged,
 * and maps it to its table for DapperExtensions.
 */
using DapperExtensions.Mapper;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// A titled text a user saves to be linked to and shown again; its table is LinkContent.
    /// </summary>
    public class LinkContentVO : ValueObjectBase, INotifyPropertyChanged, ILinkContentVO
    {
        int id;
        public int Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }

        string title;
        public string Title { get { return title; } set { title = value; NotifyPropertyChanged(); } }

        string content;
        public string Content { get { return content; } set { content = value; NotifyPropertyChanged(); } }

        System.DateTime entryDate;
        public System.DateTime EntryDate { get { return entryDate; } set { entryDate = value; NotifyPropertyChanged(); } }

        int userId;
        public int UserId { get { return userId; } set { userId = value; NotifyPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public override int PrimaryKey { get { return this.Id; } }
    }

    public class LinkContentMapper : ClassMapper<LinkContentVO>
    {
        public LinkContentMapper()
        {
            Table("LinkContent");
            // IsChange and PrimaryKey are not columns, so they are excluded before AutoMap maps
            // the remaining properties by name.
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            AutoMap();
        }
    }
}
