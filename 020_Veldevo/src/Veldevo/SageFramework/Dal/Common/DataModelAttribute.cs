using System;

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Column a property of a record is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class DataModelAttribute : Attribute
    {
        public DataModelAttribute(string columnName)
        {
            ColumnName = columnName;
        }

        public string ColumnName { get; private set; }
    }
}
