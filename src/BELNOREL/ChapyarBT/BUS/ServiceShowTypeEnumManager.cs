/*
 * Pairs each ServiceShowTypeEnum value with a Persian display label, so callers can bind the
 * choices to a list or look up one label. getList builds a fresh list of four entries on every
 * call, and GetName searches that same list, so the labels it returns always match the listed
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Tools;
using System.Data.SqlClient;

namespace BELNOREL.ChapyarBT.BUS
{
    public class ServiceShowTypeEnumManager
    {
        /// <summary>
        /// Stays -1 after the parameterless constructor. Only the two-argument constructor sets it
        /// to the enum's integer value, and the NumericIndex setter can later move it out of step
        /// with Index.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private ServiceShowTypeEnum index = ServiceShowTypeEnum.Initiator;
        public ServiceShowTypeEnumManager()
        { }
        public ServiceShowTypeEnumManager(ServiceShowTypeEnum _index, string _name)
        {
            this.index = _index;
            this.numericIndex = ((int)_index);
            this.name = _name;
        }
        public ServiceShowTypeEnum Index { get { return index; } set { index = value; } }
        public int NumericIndex { get { return numericIndex; } set { numericIndex = value; } }
        public string Name { get { return name; } set { name = value; } }
        public List<ServiceShowTypeEnumManager> getList()
        {
            List<ServiceShowTypeEnumManager> result = new List<ServiceShowTypeEnumManager>();
            result.Add(new ServiceShowTypeEnumManager(ServiceShowTypeEnum.Initiator, "[نامعین]"));
            result.Add(new ServiceShowTypeEnumManager(ServiceShowTypeEnum.ShowByGroup, "فقط گروه کالا"));
            result.Add(new ServiceShowTypeEnumManager(ServiceShowTypeEnum.ShowKalaServices, "فقط خدمات کالا"));
            result.Add(new ServiceShowTypeEnumManager(ServiceShowTypeEnum.ShowByRaste, "فقط رسته کالا"));
            return result;
        }
        /// <summary>
        /// Rebuilds the list and returns the first entry whose Index matches. A value outside the
        /// four listed ones, such as a cast integer, yields an empty string rather than an
        /// exception.
        /// </summary>
        public string GetName(ServiceShowTypeEnum index)
        {
            try
            {
                var item = getList().FirstOrDefault(x => x.Index == index);
                return item == null ? "" : item.Name;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
    }
}
