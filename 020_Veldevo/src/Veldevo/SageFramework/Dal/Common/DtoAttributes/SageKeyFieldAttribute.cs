using System;

namespace Veldevo.SageFramework.Dal.Common.DtoAttributes
{
    /// <summary>
    /// Key column a property is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SageKeyFieldAttribute : Attribute
    {
        public SageKeyFieldAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
