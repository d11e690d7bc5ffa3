// Stand-in for the *WithChildren calls of SQLiteNetExtensions (SQLiteNetExtensions.Extensions).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    /// <summary>
    /// Writes and reads the relationships the attributes describe, one level deep.
    /// </summary>
    public static class RelationshipExtensions
    {
        /// <summary>
        /// Takes the key of a many-to-one parent, updates the row, points the one-to-many children
        /// at it and replaces its many-to-many join rows. A null parent or list is left alone.
        /// </summary>
        public static void UpdateWithChildren(this SQLiteConnection conn, object element)
        {
            var type = element.GetType();
            foreach (var property in Relationships<ManyToOneAttribute>(type))
            {
                var parent = property.GetValue(element);
                if (parent != null)
                {
                    ForeignKey(conn, type, property.PropertyType).SetValue(element, Key(conn, parent));
                }
            }
            conn.Update(element);

            var key = Key(conn, element);
            foreach (var property in Relationships<OneToManyAttribute>(type))
            {
                var children = (IList)property.GetValue(element);
                if (children == null)
                {
                    continue;
                }
                var childType = ElementType(property);
                var child = conn.GetMapping(childType);
                var foreignKey = ForeignKey(conn, childType, type);
                foreach (var item in children)
                {
                    foreignKey.SetValue(item, key);
                    conn.Execute($"UPDATE [{child.TableName}] SET [{foreignKey.Name}] = ? WHERE [{child.PK.Name}] = ?", key, Key(conn, item));
                }
            }
            foreach (var property in Relationships<ManyToManyAttribute>(type))
            {
                var others = (IList)property.GetValue(element);
                if (others == null)
                {
                    continue;
                }
                var intermediateType = property.GetCustomAttribute<ManyToManyAttribute>().IntermediateType;
                var ownKey = ForeignKey(conn, intermediateType, type);
                var otherKey = ForeignKey(conn, intermediateType, ElementType(property));
                conn.Execute($"DELETE FROM [{conn.GetMapping(intermediateType).TableName}] WHERE [{ownKey.Name}] = ?", key);
                foreach (var other in others)
                {
                    var row = Activator.CreateInstance(intermediateType);
                    ownKey.SetValue(row, key);
                    otherKey.SetValue(row, Key(conn, other));
                    conn.Insert(row);
                }
            }
        }

        /// <summary>
        /// Gets the row with this primary key and its relationships.
        /// </summary>
        public static T GetWithChildren<T>(this SQLiteConnection conn, object primaryKey) where T : new()
        {
            // Reads one level only: the library's GetWithChildren also takes a recursive flag that
            // follows relationships marked for cascade reads, and this stub has no such argument.
            var element = conn.Get<T>(primaryKey);
            GetChildren(conn, element);
            return element;
        }

        /// <summary>
        /// Gets every row of the table, each with its relationships.
        /// </summary>
        public static List<T> GetAllWithChildren<T>(this SQLiteConnection conn) where T : new()
        {
            // Every row is read: the library's GetAllWithChildren also accepts a filter expression
            // and a recursive flag, and this stub takes neither.
            var elements = conn.Table<T>().ToList();
            foreach (var element in elements)
            {
                GetChildren(conn, element);
            }
            return elements;
        }

        private static void GetChildren(SQLiteConnection conn, object element)
        {
            var type = element.GetType();
            foreach (var property in Relationships<ManyToOneAttribute>(type))
            {
                var parentKey = ForeignKey(conn, type, property.PropertyType).GetValue(element);
                property.SetValue(element, conn.Find(parentKey, conn.GetMapping(property.PropertyType)));
            }

            var key = Key(conn, element);
            foreach (var property in Relationships<OneToManyAttribute>(type))
            {
                var childType = ElementType(property);
                var child = conn.GetMapping(childType);
                var rows = conn.Query(child, $"SELECT * FROM [{child.TableName}] WHERE [{ForeignKey(conn, childType, type).Name}] = ?", key);
                property.SetValue(element, ToList(property, rows));
            }
            foreach (var property in Relationships<ManyToManyAttribute>(type))
            {
                var otherType = ElementType(property);
                var other = conn.GetMapping(otherType);
                var intermediateType = property.GetCustomAttribute<ManyToManyAttribute>().IntermediateType;
                var rows = conn.Query(other,
                    $"SELECT o.* FROM [{other.TableName}] o JOIN [{conn.GetMapping(intermediateType).TableName}] i " +
                    $"ON o.[{other.PK.Name}] = i.[{ForeignKey(conn, intermediateType, otherType).Name}] " +
                    $"WHERE i.[{ForeignKey(conn, intermediateType, type).Name}] = ?", key);
                property.SetValue(element, ToList(property, rows));
            }
        }

        private static IEnumerable<PropertyInfo> Relationships<TAttribute>(Type type) where TAttribute : RelationshipAttribute
        {
            return type.GetProperties().Where(p => p.GetCustomAttribute<TAttribute>() != null);
        }

        /// <summary>
        /// The column of owner whose ForeignKey attribute names target.
        /// </summary>
        private static TableMapping.Column ForeignKey(SQLiteConnection conn, Type owner, Type target)
        {
            var property = owner.GetProperties().First(p => p.GetCustomAttribute<ForeignKeyAttribute>()?.ForeignType == target);
            return conn.GetMapping(owner).FindColumnWithPropertyName(property.Name);
        }

        private static object Key(SQLiteConnection conn, object element)
        {
            return conn.GetMapping(element.GetType()).PK.GetValue(element);
        }

        private static Type ElementType(PropertyInfo listProperty)
        {
            return listProperty.PropertyType.GetGenericArguments()[0];
        }

        private static IList ToList(PropertyInfo listProperty, List<object> rows)
        {
            var list = (IList)Activator.CreateInstance(listProperty.PropertyType);
            foreach (var row in rows)
            {
                list.Add(row);
            }
            return list;
        }
    }
}
