/*
 * Defines a marker attribute with no values, applicable at most once per property.
 */
namespace VeltaTra.Model.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public sealed class SageKeyAttribute : System.Attribute
    {
        public SageKeyAttribute()
        {
        }
    }
}
