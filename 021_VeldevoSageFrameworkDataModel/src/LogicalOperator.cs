namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Joins two filter conditions.
    /// </summary>
    public enum LogicalOperator
    {
        And = 0,
        Or = 1
    }
}
