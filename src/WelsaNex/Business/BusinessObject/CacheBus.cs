/*
 * Stores and syncs key/value cache rows in a SQL table named cache, each row identified by
 * keyColumn, refId and refType. Callers get the single shared instance from GetInstance and use
 * the public methods, which check input through IsValid and then hand off to the private Dapper
 * queries. UpsertCache chooses Update or Insert by checking whether a matching row exists.
 * UpsertCaches looks up a whole list in batches and splits it into rows to update and rows to
 * insert. Each query opens and disposes its own connection from DisposableConnection, so no
 * connection is shared between calls.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionHandling;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using Z.Dapper.Plus;
using ErrorHandler = BELNOREL.ExceptionHandling.ErrorHandler;

namespace WelsaNex.Business.BusinessObject
{
    public class CacheBus : mainDataBase, IBusinessObject
    {
        /// <summary>
        /// Holds the one instance handed out by GetInstance; the private constructor below keeps
        /// other code from creating more.
        /// </summary>
        static CacheBus cacheBus;
        private CacheBus()
        {

        }
        /// <summary>
        /// Matches on keyColumn, refId and refType together and ignores id;
        /// QueryFirstOrDefault&lt;bool&gt; yields false when no row comes back and true when the
        /// selected 1 does.
        /// </summary>
        bool AnyCacheExists(CacheVO cache)
        {
            using var conn = DisposableConnection;
            var sql = "Select 1 from cache where keyColumn = @keyColumn and refId = @refId and refType = @refType";
            var p = new DynamicParameters();
            p.Add("@keyColumn", cache.KeyColumn);
            p.Add("@refId", cache.RefID);
            p.Add("@refType", cache.RefType);

            return conn.QueryFirstOrDefault<bool>(sql, p);
        }
        /// <summary>
        /// Looks up the given caches in chunks of 600 and returns the stored rows it finds, with
        /// duplicates removed by CacheEquality; unAvailableCaches gets the input items that have no
        /// equal stored row, ordered by RefID using CacheComparer.
        /// </summary>
        List<CacheVO> GetAvailableCaches(List<CacheVO> caches, out List<CacheVO> unAvailableCaches)
        {
            using var conn = DisposableConnection;
            var result = new List<CacheVO>();
            // Each IN list is tested on its own, so a row is returned when its refId, refType and
            // keyColumn each occur anywhere in the chunk, not necessarily in the same item; the
            // later Distinct and Except then compare whole items.
            var sql = @"Select * from cache c where c.refId in @refIds and c.refType in @refTypes and c.keyColumn in @keyColumns group by c.id, c.refId, c.refType, c.keyColumn, c.valueColumn order by c.refId";
            var p = new DynamicParameters();
            // Runs Count / 600 + 1 times: 599 items give one pass, 600 give two with the second
            // using empty lists, and 1,250 give three passes of 600, 600 and 50.
            for (var i = 0; i < caches.Count / 600 + 1; i++)
            {
                // Adding the same names again replaces the previous chunk's values in the one
                // DynamicParameters object.
                p.Add("@refIds", caches.Skip(i * 600).Take(600).Select(s => s.RefID).ToArray());
                p.Add("@refTypes", caches.Skip(i * 600).Take(600).Select(s => s.RefType).ToArray());
                p.Add("@keyColumns", caches.Skip(i * 600).Take(600).Select(s => s.KeyColumn).ToArray());
                result.AddRange(conn.Query<CacheVO>(sql, p).ToList());
            }
            result = result.Distinct(new CacheEquality()).ToList();
            unAvailableCaches = caches.Except(result, new CacheEquality()).OrderBy(o => o.RefID, new CacheComparer()).ToList();
            return result;
        }
        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        IValueObject GetCache(int id)
        {
            var sql = "Select * from cache where id = @id";
            var p = new DynamicParameters();
            p.Add("@id", id);
            using var conn = DisposableConnection;
            return conn.QueryFirstOrDefault<CacheVO>(sql, p);
        }
        /// <summary>
        /// Returns the id selected by scope_Identity.
        /// </summary>
        int InsertCache(CacheVO cache)
        {
            using var conn = DisposableConnection;
            // Both statements run in one batch, so scope_Identity returns the id generated by this
            // insert, and ExecuteScalar converts it to int.
            var sql = @"Insert into cache (keyColumn,refId,refType,valueColumn) Values (@keyColumn, @refId, @refType, @valueColumn)
                                       Select scope_Identity()";
            var p = new DynamicParameters();
            p.Add("@keyColumn", cache.KeyColumn);
            p.Add("@refId", cache.RefID);
            p.Add("@refType", cache.RefType);
            p.Add("@valueColumn", cache.ValueColumn);
            return conn.ExecuteScalar<int>(sql, p);
        }

        void InsertCaches(List<CacheVO> caches)
        {
            // Maps CacheVO to the cache table before each bulk insert; UpdateCaches sets the same
            // mapping before its bulk update.
            Z.Dapper.Plus.DapperPlusManager.Entity<CacheVO>().Table("cache");
            using var conn = DisposableConnection;
            conn.BulkInsert(caches);
        }
        bool UpdateCache(CacheVO cache)
        {
            using var conn = DisposableConnection;
            // Matches by the three key columns rather than id, so every row with that keyColumn,
            // refId and refType gets the new value; returns true when at least one row changed.
            var sql = "Update cache set valueColumn = @valueColumn where keyColumn = @keyColumn AND refId = @refId AND refType = @refType";
            var p = new DynamicParameters();
            p.Add("@valueColumn", cache.ValueColumn);
            p.Add("@keyColumn", cache.KeyColumn);
            p.Add("@refId", cache.RefID);
            p.Add("@refType", cache.RefType);
            return conn.Execute(sql, p) > 0;
        }


        void UpdateCaches(List<CacheVO> caches)
        {
            Z.Dapper.Plus.DapperPlusManager.Entity<CacheVO>().Table("cache");
            using var conn = DisposableConnection;
            conn.BulkUpdate(caches);
        }

        /// <summary>
        /// Deletes by ID only; the other fields of the item are not used.
        /// </summary>
        bool DeleteCache(CacheVO cache)
        {
            var sql = "Delete from cache where id = @id";
            var p = new DynamicParameters();
            p.Add("@id", cache.ID);
            using var conn = DisposableConnection;
            return conn.Execute(sql, p) > 0;
        }

        /// <summary>
        /// Picks its checks from the upper-cased name of the calling member. UpsertCache and
        /// TryGetCache need a non-blank KeyColumn, Insert and Update also need a non-blank
        /// ValueColumn, and Delete needs an ID above zero. Any other caller name, such as
        /// UpsertCaches or TryGetUnavailableCaches, reaches the default and passes.
        /// </summary>
        bool IsValid(CacheVO cache, [CallerMemberName] string callerMethod = "")
        {
            switch (callerMethod.ToUpper())
            {
                case "TRYGETCACHE":
                case "UPSERTCACHE":
                    if (string.IsNullOrEmpty(cache.KeyColumn) || string.IsNullOrWhiteSpace(cache.KeyColumn)) return false;
                    return true;
                case "INSERT":
                    if (string.IsNullOrEmpty(cache.KeyColumn) || string.IsNullOrWhiteSpace(cache.KeyColumn)) return false;
                    if (string.IsNullOrEmpty(cache.ValueColumn) || string.IsNullOrWhiteSpace(cache.ValueColumn)) return false;
                    return true;
                case "UPDATE":
                    if (string.IsNullOrEmpty(cache.KeyColumn) || string.IsNullOrWhiteSpace(cache.KeyColumn)) return false;
                    if (string.IsNullOrEmpty(cache.ValueColumn) || string.IsNullOrWhiteSpace(cache.ValueColumn)) return false;
                    return true;
                case "DELETE":
                    if (cache.ID <= 0) return false;
                    return true;
                default:
                    return true;
            }
        }
        /// <summary>
        /// The calling method's name is passed on, so each item gets that method's checks.
        /// </summary>
        bool IsValid(List<CacheVO> caches, [CallerMemberName] string callerMethod = "")
        {
            // An empty list passes, because All is true when there are no items.
            return caches.All(cache => IsValid(cache, callerMethod));
        }
        #region Public methods
        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// </summary>
        public static CacheBus GetInstance()
        {
            if (cacheBus == null)
                cacheBus = new CacheBus();
            return cacheBus;
        }
        /// <summary>
        /// A blank KeyColumn throws ArgumentNullException. Otherwise the public Update or Insert
        /// runs and checks again with its own rules, so a blank ValueColumn makes the call write
        /// nothing and raise no error.
        /// </summary>
        public void UpsertCache(CacheVO cache)
        {
            if (IsValid(cache))
            {
                if (AnyCacheExists(cache))
                    Update(cache);
                else
                    Insert(cache);
            }
            else throw new ArgumentNullException(nameof(cache));
        }

        public void UpsertCaches(List<CacheVO> caches)
        {

            if (IsValid(caches))
            {
                var availableCaches = GetAvailableCaches(caches, out var unAvailableCaches);
                // Only stored items whose ValueColumn differs are updated. For example, given one
                // item stored with a new value, one stored unchanged and one missing, the first is
                // updated, the second skipped and the third inserted.
                var cachesToUpdate = caches.Where(cache => availableCaches.Any(existsCache => new CacheEquality().Equals(cache, existsCache) && cache.ValueColumn != existsCache.ValueColumn)).ToList();
                // Update and Insert check the whole list again with their own rules, so one item
                // with a blank ValueColumn stops that whole list from being written.
                if (cachesToUpdate.Any()) Update(cachesToUpdate);
                if (unAvailableCaches.Any()) Insert(unAvailableCaches);
            }
        }

        /// <summary>
        /// Returns true when at least one given cache has no stored match, with those items in
        /// unAvailableCaches; if the check fails, the out value is null and the result is false.
        /// </summary>
        public bool TryGetUnavailableCaches(List<CacheVO> caches, out List<CacheVO> unAvailableCaches)
        {
            if (IsValid(caches))
            {
                GetAvailableCaches(caches, out unAvailableCaches);
                return unAvailableCaches.Any();
            }
            unAvailableCaches = null;
            return false;
        }

        public bool Delete(IValueObject vo)
        {
            // The cast throws InvalidCastException when vo is not a CacheVO; an ID of zero or less
            // returns false without touching the database.
            if (IsValid((CacheVO)vo))
                return DeleteCache((CacheVO)vo);
            return false;
        }

        /// <summary>
        /// Only writes a log entry; each query already disposes its own connection.
        /// </summary>
        public void Dispose()
        {
            BELNOREL.GlobalLogHelper.AddLog("CacheBus are disposing.");
        }

        public IValueObject GetEntity(int id)
        {
            // Ids of zero or less throw ArgumentOutOfRangeException; a positive id with no row
            // gives null.
            if (id > 0)
            {
                return GetCache(id);
            }
            throw new ArgumentOutOfRangeException();

        }

        /// <summary>
        /// Picks the row with the highest id for this refType; database errors propagate here,
        /// unlike in the keyColumn overload.
        /// </summary>
        public bool TryGetLatestCache(refTypeEnum table, out CacheVO result)
        {
            var p = new DynamicParameters();
            p.Add("@refType", (int)table);
            using var conn = DisposableConnection;
            result = conn.QueryFirstOrDefault<CacheVO>(@"SELECT TOP 1 * FROM cache WHERE refType = @refType ORDER BY id DESC", p);
            return result != null;
        }

        public bool TryGetLatestCache(string keyColumn, out CacheVO result)
        {
            try
            {
                var p = new DynamicParameters();
                p.Add("@keyColumn", keyColumn);
                using var conn = DisposableConnection;
                result = conn.QueryFirstOrDefault<CacheVO>(@"SELECT TOP 1 * FROM cache WHERE keyColumn = @keyColumn ORDER BY id DESC", p);
                return result != null;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
                result = null;
                return false;
            }
        }

        /// <summary>
        /// Returns the new row id, or -1 when KeyColumn or ValueColumn is blank.
        /// </summary>
        public int Insert(IValueObject vo)
        {
            if (IsValid((CacheVO)vo))
                return InsertCache((CacheVO)vo);
            return -1;
        }

        /// <summary>
        /// Checks every item with the Insert rules before the bulk insert; if any item fails,
        /// nothing is inserted.
        /// </summary>
        public void Insert(List<CacheVO> caches)
        {
            if (IsValid(caches))
                InsertCaches(caches);
        }

        public bool Update(IValueObject vo)
        {
            if (IsValid((CacheVO)vo))
                return UpdateCache((CacheVO)vo);
            return false;
        }

        public void Update(List<CacheVO> caches)
        {
            if (IsValid(caches))
                UpdateCaches(caches);
        }
        #endregion
    }
}
