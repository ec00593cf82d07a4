/*
 * Pairs each ObjectTypeEnum value with a Persian display label, so callers can fill pick lists and
 * turn a stored type back into its label. getList builds the pairs and can leave some types out,
 * and getName looks a type up in such a list. Neither method reads the instance that calls it, so
 * a bare new ObjectTypeEnumManager() is enough to use them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    public class ObjectTypeEnumManager
    {
        /// <summary>
        /// Stays -1 after the parameterless constructor, while index starts at notDefined; only the
        /// two-argument constructor sets both together.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        WelsaNex.IValueObjectNS.ObjectTypeEnum index = WelsaNex.IValueObjectNS.ObjectTypeEnum.notDefined;
        public ObjectTypeEnumManager()
        {

        }

        public ObjectTypeEnumManager(WelsaNex.IValueObjectNS.ObjectTypeEnum _index,string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;

        }
        /// <summary>
        /// Setting INDEX does not update NUMERIC_INDEX, and setting NUMERIC_INDEX does not update
        /// INDEX, so a caller changing one must also set the other to keep them matched.
        /// </summary>
        public WelsaNex.IValueObjectNS.ObjectTypeEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }
        public int NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }
        


        public string NAME
        {
            get { return name; }
            set { name = value; }
        }


        /// <summary>
        /// Adds the seven types in a fixed order, notDefined first and image last, skipping any
        /// type listed in exceptions. With a null exceptions list the null-conditional call yields
        /// null, which is not true, so every type is added. Passing {notDefined, image}, for
        /// example, returns five entries.
        /// </summary>
        public List<ObjectTypeEnumManager> getList(List<WelsaNex.IValueObjectNS.ObjectTypeEnum> exceptions=null)
        {
            List<ObjectTypeEnumManager> result = new List<ObjectTypeEnumManager>();
            if(exceptions?.Contains(WelsaNex.IValueObjectNS.ObjectTypeEnum.notDefined)!=true)result.Add(new ObjectTypeEnumManager(WelsaNex.IValueObjectNS.ObjectTypeEnum.notDefined, "[نامعین]"));
            if (exceptions?.Contains(WelsaNex.IValueObjectNS.ObjectTypeEnum.int32) != true) result.Add(new ObjectTypeEnumManager(WelsaNex.IValueObjectNS.ObjectTypeEnum.int32, "عدد صحیح"));
            if (exceptions?.Contains(WelsaNex.IValueObjectNS.ObjectTypeEnum.float32) != true) result.Add(new ObjectTypeEnumManager(WelsaNex.IValueObjectNS.ObjectTypeEnum.float32, "عدد اعشاری"));
            if (exceptions?.Contains(WelsaNex.IValueObjectNS.ObjectTypeEnum.str) != true) result.Add(new ObjectTypeEnumManager(WelsaNex.IValueObjectNS.ObjectTypeEnum.str, "رشته واژگان"));
            if (exceptions?.Contains(WelsaNex.IValueObjectNS.ObjectTypeEnum.set) != true) result.Add(new ObjectTypeEnumManager(WelsaNex.IValueObjectNS.ObjectTypeEnum.set, "مجموعه"));
            if (exceptions?.Contains(WelsaNex.IValueObjectNS.ObjectTypeEnum.datetime) != true) result.Add(new ObjectTypeEnumManager(WelsaNex.IValueObjectNS.ObjectTypeEnum.datetime, "تاریخ"));
            if (exceptions?.Contains(WelsaNex.IValueObjectNS.ObjectTypeEnum.image) != true) result.Add(new ObjectTypeEnumManager(WelsaNex.IValueObjectNS.ObjectTypeEnum.image, "عکس"));
            return result;
        }


        /// <summary>
        /// Returns the label of the first entry whose INDEX matches, or an empty string when none
        /// does; a null list throws as soon as the foreach starts.
        /// </summary>
        public string getName(WelsaNex.IValueObjectNS.ObjectTypeEnum _index,List<ObjectTypeEnumManager> list)
        {
            foreach (var item in list)
            {
                if (item.INDEX==_index)
                {
                    return item.NAME;
                }
            }
            return "";
        }
        public override string ToString()
        {
            return ObjectExtensions.Dump(this);
        }

    }

    





}
