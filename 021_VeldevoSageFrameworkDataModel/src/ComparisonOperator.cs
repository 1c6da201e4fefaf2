namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Comparison used when building a filter; Like and NotLike apply pattern matching.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Equals <- EGAL, EQUAL, Egal, EgalInsensible, Eq, Equal, EqualIgnoreCase, EqualNoCaseSensitive, EqualString,
    //     EqualTo, EqualWithoutDiacritic, Equality, EqualsIgnoreCase, EqualsTo, IdenticalTo, IsEqual, IsEqualTo
    // GreaterThan <- Greater, Superior
    // NotGreaterThan <- UnSafeGreaterThan (ParamHelper's "!>", as SageFramework2 writes NotGreaterThan)
    // GreaterThanOrEqualTo <- GREATER_OR_EQUAL, Ge, GreaterOrEqual, GreaterOrEqualThan, GreaterThanOrEqual,
    //     GreaterThanOrEqualWithTime, GreatherOrEqualsThan, SupEgal
    // LessThan <- Inferieur, Lesser
    // NotLessThan <- UnSafeLessThan (ParamHelper's "!<")
    // LessThanOrEqualTo <- InfEgal, LOWER_OR_EQUAL, Le, LessOrEqual, LessOrEqualThan, LessOrEqualsThan,
    //     LessThanOrEqual, LowerThanOrEqualWithTime
    // Like <- Contient, LIKE, LikeBothSide, StartWith, StartsWithGiveWild
    // NotEqualTo <- Diff, Difference, Different, DifferentFrom, DifferentTo, Différent, DoesNotEqual, IsDifferent,
    //     IsNot, IsNotEqual, IsNotEqualTo, NOT_EQUAL, Ne, NotEq, NotEqual, NotEquals
    // NotLike <- Notlike
    // Equals <- Égal (SageFramework2)
    // 3 other names (17 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Equals <- EndsWith
    // NotEqualTo <- IsNotNull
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
