using System;

namespace Veldevo.SageFramework.Common.Extension
{
    /// <summary>
    /// Marks a column written as NULL when the property has no value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ForceNullAttribute : Attribute
    {
    }
}
