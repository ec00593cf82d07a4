// Stand-in for DapperExtensions (class mappers): the mapping of a class onto a table, its columns and keys.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace DapperExtensions.Mapper
{
    public enum KeyType
    {
        NotAKey,
        Identity,
        Guid,
        Assigned
    }

    public interface IPropertyMap
    {
        string Name { get; }
        string ColumnName { get; }
        bool Ignored { get; }
        bool IsReadOnly { get; }
        KeyType KeyType { get; }
        PropertyInfo PropertyInfo { get; }
    }

    public interface IClassMapper
    {
        string SchemaName { get; }
        string TableName { get; }
        IList<IPropertyMap> Properties { get; }
        Type EntityType { get; }
    }

    public interface IClassMapper<T> : IClassMapper where T : class
    {
    }

    public class PropertyMap : IPropertyMap
    {
        public PropertyMap(PropertyInfo propertyInfo)
        {
            PropertyInfo = propertyInfo;
            ColumnName = propertyInfo.Name;
        }

        public string Name => PropertyInfo.Name;
        public string ColumnName { get; private set; }
        public KeyType KeyType { get; private set; }
        public bool Ignored { get; private set; }
        public bool IsReadOnly { get; private set; }
        public PropertyInfo PropertyInfo { get; }

        public PropertyMap Column(string columnName)
        {
            ColumnName = columnName;
            return this;
        }

        public PropertyMap Key(KeyType keyType)
        {
            KeyType = keyType;
            return this;
        }

        public PropertyMap Ignore()
        {
            Ignored = true;
            return this;
        }

        public PropertyMap ReadOnly()
        {
            IsReadOnly = true;
            return this;
        }
    }

    public class ClassMapper<T> : IClassMapper<T> where T : class
    {
        public ClassMapper()
        {
            Properties = new List<IPropertyMap>();
            Table(typeof(T).Name);
        }

        public string SchemaName { get; protected set; }
        public string TableName { get; protected set; }
        public IList<IPropertyMap> Properties { get; }
        public Type EntityType => typeof(T);

        public virtual void Schema(string schemaName)
        {
            SchemaName = schemaName;
        }

        public virtual void Table(string tableName)
        {
            TableName = tableName;
        }

        /// <summary>Maps every public property not mapped yet; the first one named Id becomes the key
        /// when no key is set.</summary>
        protected virtual void AutoMap()
        {
            bool hasKey = Properties.Any(p => p.KeyType != KeyType.NotAKey);
            foreach (var property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0 || Properties.Any(p => p.Name == property.Name))
                    continue;
                var map = Map(property);
                if (!hasKey && string.Equals(property.Name, "Id", StringComparison.OrdinalIgnoreCase))
                {
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    map.Key(type == typeof(Guid) ? KeyType.Guid
                        : type == typeof(int) || type == typeof(long) || type == typeof(short) ? KeyType.Identity
                        : KeyType.Assigned);
                    hasKey = true;
                }
            }
        }

        protected PropertyMap Map(Expression<Func<T, object>> expression)
        {
            Expression body = expression.Body;
            if (body is UnaryExpression unary)
                body = unary.Operand;
            return Map((PropertyInfo)((MemberExpression)body).Member);
        }

        protected PropertyMap Map(PropertyInfo propertyInfo)
        {
            var existing = Properties.FirstOrDefault(p => p.Name == propertyInfo.Name);
            if (existing != null)
                Properties.Remove(existing);
            var map = new PropertyMap(propertyInfo);
            Properties.Add(map);
            return map;
        }
    }

    /// <summary>The mapper used for a class that has no mapper of its own.</summary>
    public class AutoClassMapper<T> : ClassMapper<T> where T : class
    {
        public AutoClassMapper()
        {
            AutoMap();
        }
    }
}
