namespace Keygen.Data
{
    /// <summary>
    /// Database connection interface.
    /// </summary>
    public interface IDbConnection
    {
        /// <summary>
        /// Database name/IP address
        /// </summary>
        string DbServer { get; }

        /// <summary>
        /// Database catalog
        /// </summary>
        string DbDatabase { get; }

        /// <summary>
        /// Database user
        /// </summary>
        string DbUser { get; }

        /// <summary>
        /// Database password
        /// </summary>
        string DbPassword { get; }
    }
}
