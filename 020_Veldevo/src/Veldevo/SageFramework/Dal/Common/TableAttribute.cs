using System;

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Table a record class is stored in, with its key columns and identity key columns.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TableAttribute : Attribute
    {
        public TableAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public string ColumnKeys { get; set; }
        public string ColumnIdentityKeys { get; set; }
    }
}
