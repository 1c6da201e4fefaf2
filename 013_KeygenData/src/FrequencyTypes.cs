namespace Keygen.Data
{
    /// <summary>
    /// Enumerate all different frequency types for an update.
    /// </summary>
    public enum FrequencyTypes
    {
        /// <summary>
        /// Validation messages require FrequencyDayOfMonth between 1 and 28.
        /// </summary>
        Custom,
        Daily,
        Weekly,
        Monthly
    }
}
