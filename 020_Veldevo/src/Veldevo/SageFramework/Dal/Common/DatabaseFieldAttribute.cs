using System;

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Column a property is stored in, with its type code, nullability and maximum length.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DatabaseFieldAttribute : Attribute
    {
        public DatabaseFieldAttribute(string name, TypeCode typeCode)
        {
            Name = name;
            TypeCode = typeCode;
        }

        public string Name { get; private set; }
        public TypeCode TypeCode { get; private set; }
        public bool IsNullable { get; set; }
        public int Length { get; set; }
    }
}
