namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Filter condition of a query. A filter is a tree: CriteriaLogical joins other criteria,
    /// CriteriaComparison and CriteriaIn test one field.
    /// </summary>
    public abstract class Criteria
    {
    }
}
