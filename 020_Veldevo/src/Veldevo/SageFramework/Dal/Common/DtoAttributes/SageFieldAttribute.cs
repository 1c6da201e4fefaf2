using System;

namespace Veldevo.SageFramework.Dal.Common.DtoAttributes
{
    /// <summary>
    /// Column a property is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SageFieldAttribute : Attribute
    {
        public SageFieldAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
