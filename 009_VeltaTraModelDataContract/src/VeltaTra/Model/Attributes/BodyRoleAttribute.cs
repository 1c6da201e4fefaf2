/*
 * Defines a method attribute that tags a method with one BodyRole value, exposed through Role.
 */
namespace VeltaTra.Model.Attributes
{
    /// <summary>
    /// AllowMultiple false limits each method to a single role.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    public sealed class BodyRoleAttribute : System.Attribute
    {
        public BodyRoleAttribute(BodyRole role)
        {
            Role = role;
        }

        public BodyRole Role { get; }
    }
}
