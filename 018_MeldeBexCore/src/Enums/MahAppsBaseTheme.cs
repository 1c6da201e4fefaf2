namespace MeldeBex.Core.Enums
{
    /// <summary>
    /// Light and Dark start at 1, so a default-valued field is None, neither Light nor Dark.
    /// </summary>
    public enum MahAppsBaseTheme
    {
        Light = 1,
        Dark = 2,
        None = 0
    }
}
