namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Sort direction for a query.
    /// </summary>
    public enum OrderType
    {
        Asc = 0, 
        Desc = 1
    }
}
