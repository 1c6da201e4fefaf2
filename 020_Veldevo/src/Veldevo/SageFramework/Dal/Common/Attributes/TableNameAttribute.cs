using System;

namespace Veldevo.SageFramework.Dal.Common.Attributes
{
    /// <summary>
    /// Table a record class is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TableNameAttribute : Attribute
    {
        public TableNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
