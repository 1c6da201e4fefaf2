using System;

namespace Veldevo.SageFramework.DataModel.Mapping
{
    /// <summary>
    /// Marks a data model class with the name it is mapped under, or a property with the part it
    /// plays in the record (primary or foreign key).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class MapAttribute : Attribute
    {
        public MapAttribute(string name)
        {
            Name = name;
        }

        public MapAttribute(Map.Table table)
        {
            Table = table;
        }

        public string Name { get; private set; }
        public Map.Table? Table { get; private set; }
    }

    public static class Map
    {
        public enum Table
        {
            RecordPrimaryKey,
            RecordForeignKey
        }
    }
}
