// Stand-in for Z.Dapper.Plus: DapperPlusManager.Entity<T>() mappings and BulkInsert, BulkUpdate, BulkDelete over Dapper.
// The columns and keys are those of the destination table that the entity has as properties, read from the table's
// schema; ignored members are never written.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Dapper;

namespace Z.Dapper.Plus
{
    public static class DapperPlusManager
    {
        private static readonly ConcurrentDictionary<Type, object> entities = new ConcurrentDictionary<Type, object>();

        public static DapperPlusEntityMapper<T> Entity<T>()
        {
            return (DapperPlusEntityMapper<T>)entities.GetOrAdd(typeof(T), t => new DapperPlusEntityMapper<T>());
        }
    }

    public class DapperPlusEntityMapper<T>
    {
        private readonly HashSet<string> ignored = new HashSet<string>();

        internal DapperPlusEntityMapper()
        {
            TableName = typeof(T).Name;
        }

        internal string TableName { get; private set; }

        public DapperPlusEntityMapper<T> Table(string tableName)
        {
            TableName = tableName;
            return this;
        }

        /// <summary>Leaves out the member, or each member of the anonymous object, that the expression names.</summary>
        public DapperPlusEntityMapper<T> Ignore(Expression<Func<T, object>> selector)
        {
            Expression body = selector.Body;
            if (body is UnaryExpression unary)
                body = unary.Operand;
            if (body is NewExpression created)
            {
                foreach (var argument in created.Arguments.OfType<MemberExpression>())
                    ignored.Add(argument.Member.Name);
            }
            else if (body is MemberExpression member)
            {
                ignored.Add(member.Member.Name);
            }
            return this;
        }

        internal bool IsIgnored(string name)
        {
            return ignored.Contains(name);
        }
    }

    public static class DapperPlusExtensions
    {
        private class Column
        {
            public PropertyInfo Property;
            public string Name;
            public bool IsKey;
            public bool IsIdentity;
        }

        /// <summary>
        /// This stub runs one INSERT per item and uses SCOPE_IDENTITY() with bracket-quoted names,
        /// so it only speaks SQL Server's dialect, whereas Z.Dapper.Plus sends the rows in bulk
        /// through the provider it detects. It also returns the connection, not the
        /// DapperPlusActionSet&lt;T&gt; that the library's BulkInsert returns for chaining.
        /// </summary>
        public static IDbConnection BulkInsert<T>(this IDbConnection connection, IEnumerable<T> items)
        {
            var mapper = DapperPlusManager.Entity<T>();
            var columns = ReadColumns<T>(connection, mapper);
            var written = columns.Where(c => !c.IsIdentity).ToList();
            string sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", Quote(mapper.TableName),
                string.Join(", ", written.Select(c => Quote(c.Name))),
                string.Join(", ", written.Select(c => "@" + c.Property.Name)));
            var identity = columns.FirstOrDefault(c => c.IsIdentity);
            foreach (var item in items)
            {
                var parameters = Parameters(item, written);
                if (identity == null)
                {
                    connection.Execute(sql, parameters);
                    continue;
                }
                long value = connection.ExecuteScalar<long>(sql + "; SELECT CAST(SCOPE_IDENTITY() AS BIGINT)", parameters);
                if (identity.Property.CanWrite)
                    identity.Property.SetValue(item, Convert.ChangeType(value, Nullable.GetUnderlyingType(identity.Property.PropertyType) ?? identity.Property.PropertyType));
            }
            return connection;
        }

        /// <summary>
        /// Like BulkInsert, this stub issues one statement per item and returns the connection,
        /// whereas the library updates in bulk and returns a DapperPlusActionSet&lt;T&gt;;
        /// BulkDelete below differs in the same way.
        /// </summary>
        public static IDbConnection BulkUpdate<T>(this IDbConnection connection, IEnumerable<T> items)
        {
            var mapper = DapperPlusManager.Entity<T>();
            var columns = ReadColumns<T>(connection, mapper);
            var keys = Keys(columns, mapper);
            var values = columns.Where(c => !c.IsKey && !c.IsIdentity).ToList();
            string sql = string.Format("UPDATE {0} SET {1} WHERE {2}", Quote(mapper.TableName),
                string.Join(", ", values.Select(c => Quote(c.Name) + " = @" + c.Property.Name)),
                string.Join(" AND ", keys.Select(c => Quote(c.Name) + " = @" + c.Property.Name)));
            foreach (var item in items)
                connection.Execute(sql, Parameters(item, values.Concat(keys)));
            return connection;
        }

        public static IDbConnection BulkDelete<T>(this IDbConnection connection, IEnumerable<T> items)
        {
            var mapper = DapperPlusManager.Entity<T>();
            var keys = Keys(ReadColumns<T>(connection, mapper), mapper);
            string sql = string.Format("DELETE FROM {0} WHERE {1}", Quote(mapper.TableName),
                string.Join(" AND ", keys.Select(c => Quote(c.Name) + " = @" + c.Property.Name)));
            foreach (var item in items)
                connection.Execute(sql, Parameters(item, keys));
            return connection;
        }

        private static List<Column> Keys<T>(List<Column> columns, DapperPlusEntityMapper<T> mapper)
        {
            var keys = columns.Where(c => c.IsKey || c.IsIdentity).ToList();
            if (keys.Count == 0)
                throw new InvalidOperationException("No key found for the table " + mapper.TableName + ".");
            return keys;
        }

        /// <summary>The destination table's columns that the entity holds as readable properties, not ignored.</summary>
        private static List<Column> ReadColumns<T>(IDbConnection connection, DapperPlusEntityMapper<T> mapper)
        {
            var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && !mapper.IsIgnored(p.Name))
                .ToList();
            var columns = new List<Column>();
            bool wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed)
                connection.Open();
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT * FROM " + Quote(mapper.TableName) + " WHERE 1 = 0";
                    using (var reader = command.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                    {
                        foreach (DataRow row in reader.GetSchemaTable().Rows)
                        {
                            string name = (string)row["ColumnName"];
                            var property = properties.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
                            if (property == null)
                                continue;
                            columns.Add(new Column
                            {
                                Property = property,
                                Name = name,
                                IsKey = row.Table.Columns.Contains("IsKey") && row["IsKey"] is bool key && key,
                                IsIdentity = row.Table.Columns.Contains("IsAutoIncrement") && row["IsAutoIncrement"] is bool identity && identity
                            });
                        }
                    }
                }
            }
            finally
            {
                if (wasClosed)
                    connection.Close();
            }
            return columns;
        }

        private static DynamicParameters Parameters<T>(T item, IEnumerable<Column> columns)
        {
            var parameters = new DynamicParameters();
            foreach (var column in columns)
                parameters.Add("@" + column.Property.Name, column.Property.GetValue(item));
            return parameters;
        }

        private static string Quote(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
    }
}
