using System;

namespace Veldevo.SageFramework.Common.Extension
{
    /// <summary>
    /// Column a property is stored in, and whether it may be used in free-field lookups.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class InfoLibreFieldAttribute : Attribute
    {
        public InfoLibreFieldAttribute(string columnName, bool enabled)
        {
            ColumnName = columnName;
            Enabled = enabled;
        }

        public string ColumnName { get; private set; }
        public bool Enabled { get; private set; }
    }
}
