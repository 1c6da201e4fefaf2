using System;

namespace Veldevo.SageFramework.DataModel.Mapping
{
    /// <summary>
    /// Names the properties of a data model class that must hold a value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class NotEmptyAttribute : Attribute
    {
        public NotEmptyAttribute(params string[] propertyNames)
        {
            PropertyNames = propertyNames;
        }

        public string[] PropertyNames { get; private set; }
    }
}
