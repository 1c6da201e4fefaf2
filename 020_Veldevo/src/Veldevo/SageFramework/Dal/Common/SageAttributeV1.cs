using System;

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Kind of member of a Sage buffer.
    /// </summary>
    public enum EBufferType
    {
        sProperty
    }

    /// <summary>
    /// Marks a member of a Sage buffer with its kind.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SageAttributeV1 : Attribute
    {
        public SageAttributeV1(EBufferType bufferType)
        {
            BufferType = bufferType;
        }

        public EBufferType BufferType { get; private set; }
    }
}
