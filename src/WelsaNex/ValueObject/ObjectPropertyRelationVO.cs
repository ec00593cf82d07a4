/*
 * Holds one relation row pairing two sides, each with a property id, an ObjectTypeEnum type, a
 * set-list id and a byte-array value. Unlike the other value objects, its setters assign fields
 * directly, so assignments neither set IsChange nor raise PropertyChanged.
 * ObjectPropertyRelationMapper maps the class to the ObjectPropertyRelation table, excluding only
 * the change flag and the key property.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ChapyarHelper.ChapyarSystem.Enums;
using DapperExtensions.Mapper;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;


namespace WelsaNex.ValueObject
{
   public class ObjectPropertyRelationVO :ValueObjectBase, INotifyPropertyChanged
    {
         private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
         private int propertyID1;
        public int PropertyID1
        {
            get { return propertyID1; }
            set { propertyID1 = value; }
        }
          /// <summary>
          /// Names the enum with its full namespace, so ObjectTypeEnum here is the one in
          /// WelsaNex.IValueObjectNS.
          /// </summary>
          private WelsaNex.IValueObjectNS.ObjectTypeEnum objectType1;
         public WelsaNex.IValueObjectNS.ObjectTypeEnum ObjectType1
         {
             get { return objectType1; }
             set { objectType1 = value; }
         }
 
         private int setListID1;
         public int SetListID1
         {
             get { return setListID1; }
             set { setListID1 = value; }
         }
 
         /// <summary>
         /// The setter keeps the array reference as given, so edits to that array change the stored
         /// value without notice; PropertyValue2 behaves the same way.
         /// </summary>
         private byte[] propertyValue1;
         public byte[] PropertyValue1
         {
             get { return propertyValue1; }
             set { propertyValue1 = value; }
         }
 
         private int propertyID2;
         public int PropertyID2
         {
             get { return propertyID2; }
             set { propertyID2 = value; }
         }
 
         private WelsaNex.IValueObjectNS.ObjectTypeEnum objectType2;
         public WelsaNex.IValueObjectNS.ObjectTypeEnum ObjectType2
         {
             get { return objectType2; }
             set { objectType2 = value; }
         }
 
         private int setListID2;
         public int SetListID2
         {
             get { return setListID2; }
             set { setListID2 = value; }
         }
 
         private byte[] propertyValue2;
         public byte[] PropertyValue2
         {
             get { return propertyValue2; }
             set { propertyValue2 = value; }
         }
        /// <summary>
        /// Reports Id as the key; the mapper ignores it so it never becomes a column.
        /// </summary>
        public override int PrimaryKey
        {
            get { return Id; }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


   }

    public class ObjectPropertyRelationMapper : ClassMapper<ObjectPropertyRelationVO>
    {
        public ObjectPropertyRelationMapper()
        {
            // No business-object property exists here, so only the two base members are ignored
            // before AutoMap and every property declared in the class becomes a column.
            Table("ObjectPropertyRelation");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            AutoMap();
        }
    }
}
