namespace SageFramework2.Dal.Commons
{
    /// <summary>
    /// Bounds of the SQL Server datetime columns, as attribute constants.
    /// </summary>
    public static class CommonDataTable
    {
        public const string SqlDateTimeMinValue = "1753-01-01T00:00:00";
        public const string SqlDateTimeMaxValue = "9999-12-31T23:59:59";
    }
}
