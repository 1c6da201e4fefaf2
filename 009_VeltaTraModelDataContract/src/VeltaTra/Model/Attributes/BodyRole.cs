namespace VeltaTra.Model.Attributes
{
    /// <summary>
    /// Role of an operation body, carried by <see cref="BodyRoleAttribute"/>. No member value is referenced
    /// anywhere, so none is declared.
    /// </summary>
    public enum BodyRole
    {
    }
}
