// Stand-in for DapperExtensions' mapper types, written from this library's mappers (see README.md).
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace DapperExtensions.Mapper
{
    /// <summary>
    /// Whether a mapped property is a key, and who supplies its value.
    /// </summary>
    public enum KeyType
    {
        NotAKey,
        Assigned
    }

    /// <summary>
    /// One property of T mapped to one column.
    /// </summary>
    public class PropertyMap
    {
        public PropertyMap(string name)
        {
            Name = name;
            ColumnName = name;
        }

        public string Name { get; }
        public string ColumnName { get; private set; }
        public KeyType KeyType { get; private set; }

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
    }

    /// <summary>
    /// Maps T onto one table; only the properties passed to Map take part in SQL.
    /// </summary>
    public class ClassMapper<T>
    {
        public string TableName { get; private set; }
        public List<PropertyMap> Properties { get; } = new List<PropertyMap>();

        protected void Table(string tableName)
        {
            TableName = tableName;
        }

        protected PropertyMap Map(Expression<Func<T, object>> property)
        {
            var body = property.Body is UnaryExpression convert ? convert.Operand : property.Body;
            var map = new PropertyMap(((MemberExpression)body).Member.Name);
            Properties.Add(map);
            return map;
        }
    }
}
