using System;

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Name of a column in another data source (Data) and its translation (Traduccion).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = true)]
    public sealed class DescripcionAttribute : Attribute
    {
        public string Data { get; set; }
        public string Traduccion { get; set; }
    }
}
