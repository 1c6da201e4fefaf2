namespace SageFramework2.Dal.Commons
{
    /// <summary>
    /// Kind of key column of a table.
    /// </summary>
    public enum KeyTypeEnum
    {
        Uid
    }
}
