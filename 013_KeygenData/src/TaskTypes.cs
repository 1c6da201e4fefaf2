namespace Keygen.Data
{
    /// <summary>
    /// Enumerate different types of tasks.
    /// </summary>
    public enum TaskTypes
    {
        /// <summary>
        /// Explicit values are likely persisted, so keep existing numbers unchanged.
        /// </summary>
        None = 0,
        License_Notification = 1,
        Sage100_Accounts = 2,
        Sage100_AccountProducts = 3
    }
}
