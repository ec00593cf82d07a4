// Stand-in for DapperExtensions: Get, GetList, Count, Insert, Update and Delete over Dapper, with parameterized
// SQL Server SQL written from the class mappers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Dapper;
using DapperExtensions.Mapper;

namespace DapperExtensions
{
    public static class DapperExtensions
    {
        private static readonly ConcurrentDictionary<Type, TableMap> maps = new ConcurrentDictionary<Type, TableMap>();

        public static T Get<T>(this IDbConnection connection, dynamic id, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            TableMap map = GetMap(typeof(T));
            var parameters = new DynamicParameters();
            string where = map.KeyCondition(parameters, (object)id);
            string sql = map.SelectSql() + " WHERE " + where;
            return connection.Query<T>(sql, parameters, transaction, true, commandTimeout).SingleOrDefault();
        }

        public static IEnumerable<T> GetList<T>(this IDbConnection connection, object predicate = null, IList<ISort> sort = null, IDbTransaction transaction = null, int? commandTimeout = null, bool buffered = true) where T : class
        {
            TableMap map = GetMap(typeof(T));
            var parameters = new DynamicParameters();
            string sql = map.SelectSql() + map.WhereSql(predicate, parameters);
            if (sort != null && sort.Count > 0)
                sql += " ORDER BY " + string.Join(", ", sort.Select(s => map.ColumnOf(s.PropertyName) + (s.Ascending ? " ASC" : " DESC")));
            return connection.Query<T>(sql, parameters, transaction, buffered, commandTimeout);
        }

        public static int Count<T>(this IDbConnection connection, object predicate, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            TableMap map = GetMap(typeof(T));
            var parameters = new DynamicParameters();
            string sql = "SELECT COUNT(*) FROM " + map.Table + map.WhereSql(predicate, parameters);
            return connection.ExecuteScalar<int>(sql, parameters, transaction, commandTimeout);
        }

        /// <summary>Inserts the entity and returns its key: the new identity value (also set on the entity),
        /// or the assigned key.</summary>
        public static dynamic Insert<T>(this IDbConnection connection, T entity, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            TableMap map = GetMap(typeof(T));
            foreach (var guidKey in map.Keys.Where(k => k.KeyType == KeyType.Guid))
                if ((Guid)guidKey.PropertyInfo.GetValue(entity) == Guid.Empty)
                    guidKey.PropertyInfo.SetValue(entity, Guid.NewGuid());

            var columns = map.Columns.Where(c => c.KeyType != KeyType.Identity && !c.IsReadOnly).ToList();
            var parameters = new DynamicParameters();
            foreach (var column in columns)
                parameters.Add("@" + column.Name, column.PropertyInfo.GetValue(entity));
            string sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", map.Table,
                string.Join(", ", columns.Select(c => Quote(c.ColumnName))),
                string.Join(", ", columns.Select(c => "@" + c.Name)));

            var identity = map.Keys.FirstOrDefault(k => k.KeyType == KeyType.Identity);
            if (identity != null)
            {
                long value = connection.ExecuteScalar<long>(sql + "; SELECT CAST(SCOPE_IDENTITY() AS BIGINT)", parameters, transaction, commandTimeout);
                Type type = Nullable.GetUnderlyingType(identity.PropertyInfo.PropertyType) ?? identity.PropertyInfo.PropertyType;
                object key = Convert.ChangeType(value, type);
                identity.PropertyInfo.SetValue(entity, key);
                return key;
            }

            connection.Execute(sql, parameters, transaction, commandTimeout);
            if (map.Keys.Count == 1)
                return map.Keys[0].PropertyInfo.GetValue(entity);
            IDictionary<string, object> keys = new System.Dynamic.ExpandoObject();
            foreach (var key in map.Keys)
                keys[key.Name] = key.PropertyInfo.GetValue(entity);
            return keys;
        }

        public static bool Update<T>(this IDbConnection connection, T entity, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            TableMap map = GetMap(typeof(T));
            var parameters = new DynamicParameters();
            var columns = map.Columns.Where(c => c.KeyType == KeyType.NotAKey && !c.IsReadOnly).ToList();
            foreach (var column in columns)
                parameters.Add("@" + column.Name, column.PropertyInfo.GetValue(entity));
            string sql = string.Format("UPDATE {0} SET {1} WHERE {2}", map.Table,
                string.Join(", ", columns.Select(c => Quote(c.ColumnName) + " = @" + c.Name)),
                map.KeyCondition(parameters, entity));
            return connection.Execute(sql, parameters, transaction, commandTimeout) > 0;
        }

        public static bool Delete<T>(this IDbConnection connection, T entity, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            TableMap map = GetMap(typeof(T));
            var parameters = new DynamicParameters();
            string sql = "DELETE FROM " + map.Table + " WHERE " + map.KeyCondition(parameters, entity);
            return connection.Execute(sql, parameters, transaction, commandTimeout) > 0;
        }

        public static bool Delete<T>(this IDbConnection connection, object predicate, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            TableMap map = GetMap(typeof(T));
            var parameters = new DynamicParameters();
            string sql = "DELETE FROM " + map.Table + map.WhereSql(predicate, parameters);
            return connection.Execute(sql, parameters, transaction, commandTimeout) > 0;
        }

        internal static TableMap GetMap(Type type)
        {
            return maps.GetOrAdd(type, t => new TableMap(CreateMapper(t)));
        }

        /// <summary>The class mapper of the entity's assembly, else the automatic one.</summary>
        private static IClassMapper CreateMapper(Type entityType)
        {
            Type wanted = typeof(IClassMapper<>).MakeGenericType(entityType);
            Type[] types;
            try { types = entityType.Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            Type mapperType = types.FirstOrDefault(t => !t.IsAbstract && !t.IsGenericTypeDefinition && wanted.IsAssignableFrom(t))
                ?? typeof(AutoClassMapper<>).MakeGenericType(entityType);
            return (IClassMapper)Activator.CreateInstance(mapperType);
        }

        internal static string AddParameter(DynamicParameters parameters, object value)
        {
            string name = "@p" + parameters.ParameterNames.Count();
            parameters.Add(name, value);
            return name;
        }

        internal static string Quote(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        internal class TableMap
        {
            public TableMap(IClassMapper mapper)
            {
                Table = (string.IsNullOrEmpty(mapper.SchemaName) ? "" : Quote(mapper.SchemaName) + ".") + Quote(mapper.TableName);
                Columns = mapper.Properties.Where(p => !p.Ignored).ToList();
                Keys = Columns.Where(p => p.KeyType != KeyType.NotAKey).ToList();
            }

            public string Table { get; }
            public List<IPropertyMap> Columns { get; }
            public List<IPropertyMap> Keys { get; }

            public string ColumnOf(string propertyName)
            {
                var column = Columns.FirstOrDefault(c => c.Name == propertyName);
                return Table + "." + Quote(column != null ? column.ColumnName : propertyName);
            }

            public string SelectSql()
            {
                return "SELECT " + string.Join(", ", Columns.Select(c => c.ColumnName == c.Name ? Quote(c.ColumnName) : Quote(c.ColumnName) + " AS " + Quote(c.Name)))
                    + " FROM " + Table;
            }

            /// <summary>The key condition for a key value, an object holding the keys, or the entity itself.</summary>
            public string KeyCondition(DynamicParameters parameters, object id)
            {
                if (Keys.Count == 0)
                    throw new ArgumentException("At least one Key column must be defined.");
                bool single = Keys.Count == 1 && (id == null || id is string || id.GetType().IsValueType);
                return string.Join(" AND ", Keys.Select(k =>
                {
                    object value = single ? id : id.GetType().GetProperty(k.Name).GetValue(id);
                    return "(" + Quote(k.ColumnName) + " = " + AddParameter(parameters, value) + ")";
                }));
            }

            public string WhereSql(object predicate, DynamicParameters parameters)
            {
                if (predicate == null)
                    return "";
                if (predicate is IPredicate p)
                    return " WHERE " + p.GetSql(parameters);
                // An object whose properties give the values to match.
                var conditions = predicate.GetType().GetProperties().Select(pi =>
                {
                    object value = pi.GetValue(predicate);
                    return value == null ? "(" + ColumnOf(pi.Name) + " IS NULL)" : "(" + ColumnOf(pi.Name) + " = " + AddParameter(parameters, value) + ")";
                }).ToList();
                return conditions.Count == 0 ? "" : " WHERE " + string.Join(" AND ", conditions);
            }
        }
    }
}
