using System;

namespace SageFramework2.Dal.Attributes
{
    /// <summary>
    /// Column a property is stored in, with its type and bounds; isKeyPart marks the columns of
    /// the record's natural key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class SageFieldAttribute : Attribute
    {
        public SageFieldAttribute(string name)
        {
            Name = name;
        }

        public SageFieldAttribute(string name, TypeCode typeCode, object minValue, object maxValue, bool isKeyPart = false)
            : this(name)
        {
            TypeCode = typeCode;
            MinValue = minValue;
            MaxValue = maxValue;
            IsKeyPart = isKeyPart;
        }

        public string Name { get; private set; }
        public TypeCode TypeCode { get; private set; }
        public object MinValue { get; private set; }
        public object MaxValue { get; private set; }
        public bool IsKeyPart { get; private set; }
    }
}
