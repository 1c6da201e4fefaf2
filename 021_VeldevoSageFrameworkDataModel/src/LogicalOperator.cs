namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Joins two filter conditions.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // And <- AND, AndAlso, AndOperator, ET, Et, Intersection, Logical_AND
    // Or <- OR
    public enum LogicalOperator
    {
        And = 0,
        Or = 1
    }
}
