// Stand-in for the relationship attributes of SQLiteNetExtensions (SQLiteNetExtensions.Attributes).
using System;
using SQLite;

namespace SQLiteNetExtensions.Attributes
{
    /// <summary>
    /// Marks a relationship property. Deriving from IgnoreAttribute keeps sqlite-net from mapping it
    /// as a column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class RelationshipAttribute : IgnoreAttribute
    {
    }

    /// <summary>
    /// The parent, found through this type's foreign key to the parent type.
    /// </summary>
    public class ManyToOneAttribute : RelationshipAttribute
    {
    }

    /// <summary>
    /// A list of children, found through the children's foreign key to this type.
    /// </summary>
    public class OneToManyAttribute : RelationshipAttribute
    {
    }

    /// <summary>
    /// A list of others, linked through rows of the intermediate type that holds a foreign key to
    /// each side.
    /// </summary>
    public class ManyToManyAttribute : RelationshipAttribute
    {
        public ManyToManyAttribute(Type intermediateType)
        {
            IntermediateType = intermediateType;
        }

        public Type IntermediateType { get; }
    }

    /// <summary>
    /// Marks a column that holds the primary key of a row of ForeignType.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : Attribute
    {
        public ForeignKeyAttribute(Type foreignType)
        {
            ForeignType = foreignType;
        }

        public Type ForeignType { get; }
    }
}
