namespace Keygen.Data
{
    /// <summary>
    /// Enumerate all available languages for the service.
    /// </summary>
    public enum Languages
    {
        /// <summary>
        /// Languages available to the service; English is the default value.
        /// </summary>
        English, French
    }
}
