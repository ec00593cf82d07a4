/*
 * Holds one user row as typed properties and fills them from a DataRow through ReturnValue from
 * ValueObjectBase, one column per property. The business object is attached first and the row read
 * afterwards. PrimaryKey reports the id column.
 */
using System;
using System.Data;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;

namespace WelsaNex.Business.ValueObject
{
    /// <summary>
    /// One user of the program (table users). The user has no collections or linked objects, so
    /// the two Initialize flags change nothing.
    /// </summary>
    public class UserVO : ValueObjectBase, IValueObjectNS.IValueObject
    {
        /// <summary>
        /// Leaves strings empty, numbers zero, flags false and EntryDate at DateTime.MinValue until
        /// Initialize or the setters run.
        /// </summary>
        public UserVO()
        {
        }

        public UserVO(UserBus bus, DataRow dr)
        {
            // Attached before the row is read, so both are in place when the constructor returns.
            BussinessObject = bus;
            Initialize(dr);
        }

        public UserBus BussinessObject { get; set; }

        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public string UserName { get; set; } = string.Empty;
        public string Pass { get; set; } = string.Empty;
        public int DefaultSandoogh { get; set; }
        public bool ChangeSandoogh { get; set; }
        public DateTime EntryDate { get; set; }
        public int UserType { get; set; }
        public string Description { get; set; } = string.Empty;
        public bool IsDelete { get; set; }
        public int AccessGroupID { get; set; }
        public int DefaultAccountID { get; set; }
        public bool PricesBeZero { get; set; }

        /// <summary>
        /// Columns the row lacks or leaves empty keep their defaults.
        /// </summary>
        public void Initialize(DataRow dr, bool InitializeCollectionVariables = true, bool InitializeComplexVariables = true)
        {
            // Each column name is passed with the type to read it as, and each result is cast to
            // the property's type. The names must match the table's columns as spelled here.
            Id = (int)ReturnValue(dr, typeof(int), "id");
            Name = (string)ReturnValue(dr, typeof(string), "name");
            UserName = (string)ReturnValue(dr, typeof(string), "userName");
            Pass = (string)ReturnValue(dr, typeof(string), "pass");
            DefaultSandoogh = (int)ReturnValue(dr, typeof(int), "defaultSandoogh");
            ChangeSandoogh = (bool)ReturnValue(dr, typeof(bool), "changeSandoogh");
            EntryDate = (DateTime)ReturnValue(dr, typeof(DateTime), "entryDate");
            UserType = (int)ReturnValue(dr, typeof(int), "userType");
            Description = (string)ReturnValue(dr, typeof(string), "description");
            IsDelete = (bool)ReturnValue(dr, typeof(bool), "isDelete");
            AccessGroupID = (int)ReturnValue(dr, typeof(int), "accessGroupID");
            DefaultAccountID = (int)ReturnValue(dr, typeof(int), "defaultAccountID");
            PricesBeZero = (bool)ReturnValue(dr, typeof(bool), "pricesBeZero");
        }

        public override int PrimaryKey
        {
            get { return Id; }
        }
    }
}
