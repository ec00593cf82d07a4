/*
 * Reads the groups of one type for a given raste from the groups table, skipping rows marked
 * deleted, and can put a placeholder row with Id -1 at the front of the list. The four
 * IBusinessObject entity members are implemented explicitly and each throws NotSupportedException.
 */
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using NLog;

namespace WelsaNex.Business.BusinessObject
{
    public partial class GroupsBus : IBusinessObject, System.IDisposable
    {
        public void Dispose()
        {
            _logger.Info("GroupsBus is disposing...");
        }

        /// <summary>
        /// Returns the groups of the given type for this raste that are not deleted.
        /// </summary>
        public List<GroupsVO> GetGroupsOfRaste(int rasteId, groupTypeEnum groupType, bool addInitialRow)
        {
            var result = new List<GroupsVO>();
            // The connection comes from a shared helper on mainDataBase, and the using block
            // disposes it once the list is filled.
            using (SqlConnection conn = mainDataBase.MainDBEmptyClass.DisposableConnection)
            {

                // Only id and name are selected, so any other GroupsVO properties keep their
                // default values.
                var sql = @"SELECT id, [name] FROM groups WHERE (raste = @raste) AND (groupType = @groupType) AND isDelete = 0";
                var p = new DynamicParameters();
                p.Add("@raste", rasteId);
                p.Add("@groupType", (int)groupType);

                result.AddRange(conn.Query<GroupsVO>(sql, p));

                // The placeholder is added after the query at index 0, so it comes first and is
                // never read from the table.
                if (addInitialRow)
                    result.Insert(0, new GroupsVO { Id = -1, Name = "[نامعین]" });
            }
            return result;
        }

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        #region IBusinessObject Members

        /// <summary>
        /// A caller that goes through the IBusinessObject interface gets an exception for get,
        /// insert, update and delete alike.
        /// </summary>
        WelsaNex.IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
        {
            throw new System.NotSupportedException();
        }
        int IBusinessObject.Insert(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            throw new System.NotSupportedException();
        }
        bool IBusinessObject.Update(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            throw new System.NotSupportedException();
        }
        bool IBusinessObject.Delete(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            throw new System.NotSupportedException();
        }

        #endregion
    }
}
