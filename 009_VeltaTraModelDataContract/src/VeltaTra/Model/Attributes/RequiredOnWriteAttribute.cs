/*
 * Defines a data-free marker attribute that can be placed at most once on a property.
 */
using System;

namespace VeltaTra.Model.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RequiredOnWriteAttribute : Attribute
    {
        public RequiredOnWriteAttribute() { }
    }
}
