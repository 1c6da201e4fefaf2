using System;

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Marks a column that holds the same value as another column of the record.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class DuplicateWithAttribute : Attribute
    {
        public DuplicateWithAttribute(int order, string propertyName)
        {
            Order = order;
            PropertyName = propertyName;
        }

        public int Order { get; private set; }
        public string PropertyName { get; private set; }
    }
}
