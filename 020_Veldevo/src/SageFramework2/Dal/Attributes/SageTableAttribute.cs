using System;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.Attributes
{
    /// <summary>
    /// Table a record class is stored in, with its key column and the kind of key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SageTableAttribute : Attribute
    {
        public SageTableAttribute(string tableName, string keyName, KeyTypeEnum keyType)
        {
            TableName = tableName;
            KeyName = keyName;
            KeyType = keyType;
        }

        public string TableName { get; private set; }
        public string KeyName { get; private set; }
        public KeyTypeEnum KeyType { get; private set; }
    }
}
