/*
 * Maps each LatTypeEnum value to a fixed display caption and looks captions up by value. GetList
 * rebuilds the list on every call, and GetName searches that fresh list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BELNOREL.ChapyarBT.BUS
{
    public class LatTypeEnumManager
    {
        #region constructor / destructor
        /// <summary>
        /// Leaves Index at the enum's default, NumericIndex at -1 and Name empty.
        /// </summary>
        public LatTypeEnumManager() { }
        public LatTypeEnumManager(LatTypeEnum index, string name)
        {
            this.Index = index;
            // Caches the enum's integer value so callers can bind or compare without casting.
            this.NumericIndex = (int)index;
            this.Name = name;
        }
        #endregion

        #region properties
        public LatTypeEnum Index { get; set; }
        public int NumericIndex { get; set; } = -1;
        public string Name { get; set; } = "";
        #endregion

        /// <summary>
        /// Returns a new list on each call, so callers may change it freely; the order of entries
        /// is the order in which they are added here.
        /// </summary>
        public static List<LatTypeEnumManager> GetList()
        {
            var a = new List<LatTypeEnumManager>();

            a.Add(new LatTypeEnumManager(LatTypeEnum.DimensionBased, "مبتنی بر ابعاد"));
            a.Add(new LatTypeEnumManager(LatTypeEnum.QuantityBased, "مبتنی بر تعداد"));
            return a;
        }

        public static string GetName(LatTypeEnum index)
        {
            // Gives null, not an empty string, for a value that has no entry.
            return GetList().FirstOrDefault(x => x.Index == index)?.Name;
        }
    }

}
