/*
 * Describes a group record with its type, description, hierarchy fields, display settings such as
 * icon, colour and image, and flags for deletion and online state. All members are plain
 * auto-properties with no change notification, so assigning them never sets IsChange. The key
 * mirrors Id.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.ValueObject
{
    public class GroupsVO : ValueObjectBase
    {
        #region Properties
        #region ValueObjectBase

        public override int PrimaryKey
        {
            // Returns Id, which is 0 until assigned.
            get { return Id; }
        }
        #endregion

        public int Id
        {
            get;
            set;
        }

        public String Name
        {
            get;
            set;
        }

        public groupTypeEnum GroupType
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public int Raste
        {
            get;
            set;
        }

        public int InheriFromID
        {
            get;
            set;
        }

        public bool IsDelete
        {
            get;
            set;
        }

        public bool CanDelete
        {
            get;
            set;
        }

        public int EnumID
        {
            get;
            set;
        }

        public String Image_Path
        {
            get;
            set;
        }

        public int Level
        {
            get;
            set;
        }

        public int Priority
        {
            get;
            set;
        }

        public Int32 Icon
        {
            get;
            set;
        }

        public string Color
        {
            get;
            set;
        }

        public byte[] ImageBytes
        {
            get;
            set;
        }

        public bool IsOnline
        {
            get;
            set;
        }

        public string Summary
        {
            get;
            set;
        }

        #endregion

    }

}
