namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Comparison used when building a filter; Like and NotLike apply pattern matching.
    /// </summary>
    public enum ComparisonOperator
    {
        Equals = 0,
        GreaterThan = 1,
        LessThan = 2,
        GreaterThanOrEqualTo = 3,
        LessThanOrEqualTo = 4,
        NotEqualTo = 5,
        NotGreaterThan = 6,
        NotLessThan = 7,
        Like = 8,
        NotLike = 9
    }
}
