using System;

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Whether a column may be written by an update.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AllowUpdateAttribute : Attribute
    {
        public AllowUpdateAttribute(bool allowUpdate)
        {
            AllowUpdate = allowUpdate;
        }

        public bool AllowUpdate { get; private set; }
    }
}
