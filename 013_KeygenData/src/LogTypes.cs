namespace Keygen.Data
{
    /// <summary>
    /// Enumerate the different log types.
    /// </summary>
    public enum LogTypes
    {
        /// <summary>
        /// Severity recorded with each task log entry.
        /// </summary>
        Info, Error
    }
}
