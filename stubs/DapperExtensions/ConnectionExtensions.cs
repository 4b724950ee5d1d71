// Stand-in for DapperExtensions' connection methods, written from this library's callers (see README.md).
// Builds each statement from T's ClassMapper and runs it through Dapper on the caller's connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DapperExtensions.Mapper;

namespace DapperExtensions
{
    /// <summary>
    /// Insert, Get, Update and Delete of a mapped entity; keys are the Assigned properties.
    /// </summary>
    public static class ConnectionExtensions
    {
        public static void Insert<T>(this IDbConnection connection, T entity) where T : class
        {
            var map = Maps<T>.Map;
            var columns = string.Join(", ", map.Properties.Select(p => Quote(p.ColumnName)));
            var values = string.Join(", ", map.Properties.Select(p => "@" + p.Name));
            connection.Execute($"INSERT INTO {Quote(map.TableName)} ({columns}) VALUES ({values})", entity);
        }

        /// <summary>
        /// Takes the key value itself for a one-column key, else an object carrying the key properties.
        /// </summary>
        public static T Get<T>(this IDbConnection connection, object id) where T : class
        {
            var map = Maps<T>.Map;
            var keys = Keys(map);
            object parameters = id;
            if (keys.Count == 1)
            {
                var single = new DynamicParameters();
                single.Add(keys[0].Name, id);
                parameters = single;
            }
            var columns = string.Join(", ", map.Properties.Select(p => $"{Quote(p.ColumnName)} AS {Quote(p.Name)}"));
            return connection.QuerySingleOrDefault<T>(
                $"SELECT {columns} FROM {Quote(map.TableName)} WHERE {Where(keys)}", parameters);
        }

        /// <summary>
        /// Returns whether a row matched every key of the entity.
        /// </summary>
        public static bool Update<T>(this IDbConnection connection, T entity) where T : class
        {
            var map = Maps<T>.Map;
            var set = string.Join(", ", map.Properties.Where(p => p.KeyType == KeyType.NotAKey)
                .Select(p => $"{Quote(p.ColumnName)} = @{p.Name}"));
            return connection.Execute(
                $"UPDATE {Quote(map.TableName)} SET {set} WHERE {Where(Keys(map))}", entity) > 0;
        }

        /// <summary>
        /// Returns whether a row matched every key of the entity.
        /// </summary>
        public static bool Delete<T>(this IDbConnection connection, T entity) where T : class
        {
            var map = Maps<T>.Map;
            return connection.Execute($"DELETE FROM {Quote(map.TableName)} WHERE {Where(Keys(map))}", entity) > 0;
        }

        static List<PropertyMap> Keys<T>(ClassMapper<T> map) =>
            map.Properties.Where(p => p.KeyType == KeyType.Assigned).ToList();

        static string Where(IEnumerable<PropertyMap> keys) =>
            string.Join(" AND ", keys.Select(p => $"{Quote(p.ColumnName)} = @{p.Name}"));

        static string Quote(string name) => "\"" + name + "\"";

        /// <summary>
        /// T's mapper: the class in T's own assembly that derives from ClassMapper of T.
        /// </summary>
        static class Maps<T>
        {
            public static readonly ClassMapper<T> Map = (ClassMapper<T>)Activator.CreateInstance(
                typeof(T).Assembly.GetTypes().Single(t => t.IsSubclassOf(typeof(ClassMapper<T>))));
        }
    }
}
