/*
 * Defines a property attribute with no data, so only its presence carries meaning.
 */
namespace VeltaTra.Model.Attributes
{
    /// <summary>
    /// AllowMultiple false allows at most one per property.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public sealed class OutputOnlyAttribute : System.Attribute
    {
        public OutputOnlyAttribute()
        {
        }
    }
}
