using System;

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Table a record class is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MapTableAttribute : Attribute
    {
        public MapTableAttribute(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; private set; }
    }
}
