namespace MeldeBex.Core.Enums
{
    /// <summary>
    /// Starts at 1, so a default-valued field is neither Light nor Dark.
    /// </summary>
    public enum MahAppsBaseTheme
    {
        Light = 1,
        Dark = 2
    }
}
