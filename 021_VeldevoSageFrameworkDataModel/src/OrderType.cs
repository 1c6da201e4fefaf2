namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Sort direction for a query.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Asc <- ASC, Ascendant, Ascending, AscendingOrder
    // Desc <- DESC, Descending, DescendingOrder
    public enum OrderType
    {
        Asc = 0, 
        Desc = 1
    }
}
